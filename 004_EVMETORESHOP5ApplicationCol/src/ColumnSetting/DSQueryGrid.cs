/*
 * Supplies the default column layout for the query grid flagged "DSQueryGrid". It holds eleven
 * header-level columns: sheet number, approval, the returning and receiving branches, operator,
 * operation and audit dates, auditor, audit status, memo and voucher_no. All columns are visible
 * and printable, and all except memo are sortable. Get returns the list through IColumnSettings
 * like the other layouts.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Shares most of its columns and widths with the "DBQueryGrid" and "CJQueryGrid" layouts, but
    /// adds voucher_no and leaves out their status and code columns.
    /// </summary>
    public class DSQueryGrid : IColumnSettings
    {
        /// <summary>
        /// A new list and new records are built on every call, so a caller's edits to widths, flags
        /// or titles stay with that caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, then 6 through 14 in the same order the entries are written,
            // with voucher_no last at 14. oper_date and work_date use the "date" formatter, and
            // sheet_no, approved and audit_status use their own named formatters. voucher_no
            // shares sheet_no's width of 139 but has no formatter.
            var orderItem = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "branch_name", title = "退货分店", width = 106, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "d_branch_name", title = "收货仓库", width = 100, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "oper_name", title = "操作员", width = 64, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "oper_date", title = "操作日期", width = 80, align = "left", halign = "center", formatter = "date",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "work_date", title = "审核日期", width = 80, align = "left", halign = "center", formatter = "date",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 10, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 11, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 12, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 13, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DSQueryGrid", field = "voucher_no", title = "原单号", width = 139, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 14, editable = "", operId = ""}
            };
            // The list is returned exactly as written, with no sorting or filtering.
            return orderItem;
        }
    }
}
