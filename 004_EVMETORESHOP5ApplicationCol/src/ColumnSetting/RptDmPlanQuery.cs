/*
 * Supplies the grid columns for the RptDMPlanQuery grid. The flag string matches the class name's
 * capitalisation, "DM", rather than the file name's "Dm". Get returns a new list of sixteen
 * records: plan-level fields such as sheet number, branch, date range, status and member level
 * come first, followed by item-level fields. No state is kept, so each call produces independent
 * objects.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Stateless. It exposes its column list only through Get.
    /// </summary>
    public class RptDMPlanQuery : IColumnSettings
    {
        /// <summary>
        /// Always returns a newly allocated, non-empty list. Editing the literal below is the only
        /// way to change the columns it reports.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every record is sortable "1", hidden "0" and isPrint "1" with empty editor and
            // editable. checkbox is "0" except on end_date and item_size, where it is empty. Only
            // parstop is centre-aligned. Special formatters appear on branch_no ("dmBranch") and
            // vip_type ("dmVipType"), on the two dates ("date"), and "qty" on limit_qty, sup_rate
            // and pre_saleqty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting { flag="RptDMPlanQuery", field="sheet_no", title="方案编号", width=140, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="branch_no", title="门店编号", width=90, align="left",halign="center",formatter="dmBranch",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="start_date", title="开始日期", width=150, align="left",halign="center",formatter="date",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="end_date", title="结束日期", width=140, align="left",halign="center",formatter="date",editor="",sortable="1", hidden="0", checkbox="",  isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="approve_flag", title="状态", width=75, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=5,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="vip_type", title="会员等级", width=90, align="left",halign="center",formatter="dmVipType",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="parstop", title="是否已终止", width=90, align="center",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="item_no", title="货号", width=120, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="item_name", title="品名",width=130, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=8,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="item_subno", title="自编码",width=100, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="unit_no", title="单位",  width=100, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=10,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="item_size", title="规格",  width=75,   align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="",  isPrint="1",styler="",orderIndex=11,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="limit_qty", title="每单限量",  width=90, align="left",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=14,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="rate_flag", title="启用扣率",  width=90, align="left",halign="center",formatter="",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=15,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="sup_rate", title="联营/代销扣率",  width=90, align="left",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=16,editable="",operId="" },
                new t_sys_grid_column_setting {flag="RptDMPlanQuery", field="pre_saleqty", title="预期销量",  width=120, align="left",halign="center",formatter="qty",editor="",sortable="1", hidden="0", checkbox="0",  isPrint="1",styler="",orderIndex=17,editable="",operId="" }
            };
            // orderIndex never decreases along the list (0,1,3,4,5,6,6,7,8,...,11,14,15,16,17).
            // vip_type and parstop both use 6, and 2, 12 and 13 are skipped, so the values are not
            // list positions. For example, item_no is the eighth record but has orderIndex 7.
            return list;
        }
    }
}
