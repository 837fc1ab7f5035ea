/*
 * Supplies the grid column layout for the sales analysis by large class report. It has code and
 * name columns for region, branch and item class, followed by sale, return and gift quantities, a
 * discount amount and a quantity subtotal. Get builds 11 entries from literals on each call, all
 * with the flag RptSaleAnalysisBigClass.
 */
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings for this report, so it is loaded the same way as the other
    /// layouts.
    /// </summary>
    public class RptSaleAnalysisBigClass : IColumnSettings
    {
        /// <summary>
        /// Every entry here sets sortable to "0", while the other layouts in this folder mostly use
        /// "1". No entry is hidden, and all are printable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0 to 6, then 8, 10, 13 and 14, so the gaps fall among the quantity
            // and amount columns; declaration order still matches ascending orderIndex. The
            // quantity columns use formatter qty and pre_amt uses amount, all right aligned.
            // branch_name is the widest column at 120.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="sale_qty",title="销售数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="ret_qty",title="退货数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="giv_qty",title="赠送数量",width=100,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="pre_amt",title="让利金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptSaleAnalysisBigClass",field="sum_qty",title="数量小计",width=80,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };

            // Returns the 11 entries as built. operId is empty on every entry.
            return list;
        }
    }
}
