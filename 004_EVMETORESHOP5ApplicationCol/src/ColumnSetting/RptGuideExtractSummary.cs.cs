/*
 * Defines the twelve grid columns of the RptGuideExtractSummary report as a fresh list of fully
 * initialized t_sys_grid_column_setting entries. The columns are guide code and name, sales and
 * sales-extract amounts, head count with per-head price and extract, other fee and total extract.
 * Contact person, phone and agency name come last. Every entry shares the flag and the string
 * values sortable "1", hidden "0", checkbox "0" and isPrint "1".
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Application.Core;
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    public class RptGuideExtractSummary : IColumnSettings
    {
        /// <summary>
        /// Returns new objects on every call, so callers may edit the result without changing what
        /// later calls see.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex follows list position only up to 6: person_extract_amt and other_fee both
            // carry 6. The entries after them take 7 to 10, so twelve columns span indices 0 to
            // 10, and orderIndex alone does not set which of those two comes first. Money columns
            // are right-aligned, 90 wide, with formatter "amount". person_num is right-aligned and
            // unformatted at width 80. contact_person, phone and agency_name are left-aligned at
            // 100, 100 and 110.
            return new List<t_sys_grid_column_setting>() { new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="guide_no",title="导游编码",width=new int?(80),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(0),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="guide_name",title="导游名称",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(1),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="sale_amt",title="销售金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(2),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="sale_extract_amt",title="销售提成金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(3),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="person_num",title="人数",width=new int?(80),align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(4),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="person_price",title="人头费",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(5),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="person_extract_amt",title="人头提成金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(6),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="other_fee",title="临时费用",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(6),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="all_extract_amt",title="合计提成金额",width=new int?(90),align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(7),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="contact_person",title="联系人",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(8),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="phone",title="电话",width=new int?(100),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(9),editable="",operId=""}, new t_sys_grid_column_setting() { flag="RptGuideExtractSummary",field="agency_name",title="常驻旅行社",width=new int?(110),align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=new int?(10),editable="",operId=""} };
        }
    }
}
