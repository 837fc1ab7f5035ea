/*
 * Lays out the twelve read-only columns of the grid flagged "TDQueryGrid": sheet number, approval
 * state, warehouse code and name, operator code and name, operation date, confirmer, work date,
 * audit status, sheet amount and memo. Get returns a new t_sys_grid_column_setting list on each
 * call. Every editor and editable is left empty, and every column has hidden "0" and isPrint "1".
 * The PrintSetting TDQueryGrid class covers an overlapping set of fields for printing. It uses
 * different widths and order and adds a db_no column, so changes here do not carry over to it.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Shares its name with the print layout class in PrintSetting; the namespace decides which one
    /// a caller gets.
    /// </summary>
    public class TDQueryGrid : IColumnSettings
    {
        /// <summary>
        /// No parameters and no shared state; the list literal is returned as built.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // One flag shared by all twelve entries.
            string formName = "TDQueryGrid";
            // orderIndex is 0 and 1 for sheet_no and approved, then 6 through 15 for the remaining
            // ten, leaving 2 to 5 unused. List order and orderIndex order still agree despite that
            // gap. The widths sum to 1179 (139+68+100+106+100+100+90+64+90+75+75+172).
            var rvList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting
            {
                // sortable is "1" only on sheet_no, approved and branch_name; the other nine
                // columns carry an empty string. sheet_no, approved and audit_status each use a
                // named formatter (sheetNo, approved, auditStatus) rather than plain text.
                flag = formName,
                field = "sheet_no",
                title = "单号",
                width = 139,
                align = "left",
                halign = "center",
                formatter = "sheetNo",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "approved",
                title = "审核状态",
                width = 68,
                align = "center",
                halign = "center",
                formatter = "approved",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "branch_no",
                title = "仓库编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "branch_name",
                title = "仓库名称",
                width = 106,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            },
                new t_sys_grid_column_setting
            {
                flag = formName,
                field = "oper_id",
                title = "操作员编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "oper_name",
                title = "操作员名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "oper_date",
                title = "操作日期",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "confirm_manName",
                title = "审核人",
                width = 64,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "work_date",
                title = "审核日期",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                editable = "",
                operId = ""
            },
                
                new t_sys_grid_column_setting
            {
                flag = formName,
                field = "audit_status",
                title = "审批状态",
                width = 75,
                align = "left",
                halign = "center",
                formatter = "auditStatus",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "sheet_amt",
                title = "单据金额",
                width = 75,
                align = "left",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "memo",
                title = "备注",
                width = 172,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                editable = "",
                operId = ""
            }
            };
            // sheet_amt uses the "amount" formatter but is left-aligned here, whereas the print
            // layout right-aligns it. oper_date and work_date share the "date" formatter and width
            // 90. approved is the only centred column, and memo is the widest at 172.
            return rvList;
        }
    }
}
