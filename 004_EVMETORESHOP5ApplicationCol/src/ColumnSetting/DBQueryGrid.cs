/*
 * Supplies the default column layout for the query grid flagged "DBQueryGrid". It holds thirteen
 * header-level columns such as sheet number, approval, order and check status, branches, operator,
 * dates, audit status and memo. Almost every column is sortable and visible. Several columns name
 * status formatters that turn stored values into display text. Get returns the list through
 * IColumnSettings in the same shape as the other layouts.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Compared with the "DSQueryGrid" layout, this one adds order_status, check_flag and jh_status
    /// columns and leaves out voucher_no.
    /// </summary>
    public class DBQueryGrid : IColumnSettings
    {
        /// <summary>
        /// A new list is created on every call, so callers may change the records freely. Sort
        /// flags vary: check_flag sets sortable = "0", memo leaves it "", and every other column
        /// sets "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // jh_status is the only column that starts hidden, and it is also excluded from
            // printing (isPrint = "0"). The other twelve columns are visible and printable.
            // oper_date and work_date both use the "date" formatter. order_status, check_flag,
            // audit_status and jh_status each use their own named formatter, and so do sheet_no
            // and approved.
            var orderItem = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "order_status", title = "单据状态", width = 58, align = "left", halign = "center", formatter = "diOrderStatus",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "check_flag", title = "复核状态", width = 58, align = "left", halign = "center", formatter = "doCheckFlag",editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "branch_name", title = "退货仓库", width = 68, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "d_branch_name", title = "收货分店", width = 100, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "oper_name", title = "操作员", width = 64, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "oper_date", title = "操作日期", width = 80, align = "left", halign = "center", formatter = "date",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "work_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "", orderIndex = 10, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "jh_status", title = "分拣状态", width = 75, align = "left", halign = "center", formatter = "jhStatus",editor = "", sortable = "1", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 10, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 11, editable = "", operId = ""}
            };
            // The list is returned in its written order, with no sorting applied.
            return orderItem;
        }
    }
}
