/*
 * Defines the seven grid columns of the RptGuideExtractClass report, which split guide results by
 * item class. The columns are guide code and name, class code and name, sales amount, extract
 * amount and extract rate. Get returns a newly built list each time. Its entries share the flag
 * and the "1"/"0" display strings, and are numbered 0 to 6 by orderIndex in list order.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Core;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    public class RptGuideExtractClass : IColumnSettings
    {
        /// <summary>
        /// Builds fresh objects on each call, so changing the returned list or its entries does not
        /// carry over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The three numeric columns, sale_amt, sale_extract_amt and extract_rate, are
            // right-aligned, 90 wide and all use formatter "amount". The four code and name
            // columns are left-aligned with an empty formatter; the name columns are 130 and 100
            // wide and the code columns 80.
            return new List<t_sys_grid_column_setting>() { new t_sys_grid_column_setting() { flag="RptGuideExtractClass",field="guide_no",title="导游编码",width=new int?(80),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(0),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractClass",field="guide_name",title="导游名称",width=new int?(130),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(1),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractClass",field="item_clsno",title="类别编码",width=new int?(80),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(2),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractClass",field="item_clsname",title="类别名称",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(3),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractClass",field="sale_amt",title="销售金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(4),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractClass",field="sale_extract_amt",title="销售提成金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(5),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractClass",field="extract_rate",title="提成比率",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(6),editable="",operId=""} };
        }
    }
}
