/*
 * Returns the column layout for the grid tagged "DPQueryGrid" as twelve t_sys_grid_column_setting
 * rows built from literals inside Get. The rows cover sheet number, approval state, sheet amount,
 * supplier number, name and bank account, operator, two dates, approver, memo and branch name. No
 * input is taken and nothing is cached, so each Get call yields the same content in a new list.
 * Values such as sortable, hidden and isPrint are strings, and sortable takes three values here:
 * "1" on most rows, "0" on sheet_amt, and "" on confirm_manName, memo and branch_name.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings, so any instance gives the same rows.
    /// </summary>
    public class DPQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Builds the list anew on each call through the collection initializer, so a caller may
        /// change its copy without touching what later callers get.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1 to 10 across twelve rows because sup_no, sup_name and sup_acct_no
            // all carry 4. orderIndex cannot separate those three, so their list position (sup_no,
            // then sup_name, then sup_acct_no) is the only ordering between them. The last row,
            // branch_name, is followed by a trailing comma, which C# accepts in a collection
            // initializer, so appending a row after it needs no extra comma.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{
                // Every row is tagged "DPQueryGrid" in flag. oper_date uses the "date" formatter
                // while work_date uses "datetime", so the two date columns name different
                // formatters even though both are 107 wide and centred. sheet_amt is the only
                // right-aligned row and the only one with the "amount" formatter. Formatter names
                // are only strings here, and nothing in this class checks that they exist.
                flag = "DPQueryGrid",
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
                isPrint= "1",
                styler = "",
                orderIndex = 1,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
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
                isPrint= "1",
                styler = "",
                orderIndex = 2,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
                field = "sheet_amt",
                title = "单据金额",
                width = 118,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 3,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
                field = "sup_no",
                title = "供应商",
                width = 176,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 4,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
                field = "sup_name",
                title = "供应商名称",
                width = 176,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 4,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
                field = "sup_acct_no",
                title = "银行账号",
                width = 176,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 4,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
                field = "oper_name",
                title = "操作员",
                width = 58,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 5,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
                field = "oper_date",
                title = "操作日期",
                width = 107,
                align = "center",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 6,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
                field = "work_date",
                title = "审核时间",
                width = 107,
                align = "center",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 7,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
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
                isPrint= "1",
                styler = "",
                orderIndex = 8,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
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
                isPrint= "1",
                styler = "",
                orderIndex = 9,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DPQueryGrid",
                field = "branch_name",
                title = "分店名称",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 10,
                editable= "",
                operId=""
                },
            };
            // Returns exactly twelve rows, never null. Widths range from 58 for oper_name to 176
            // for each of the three supplier columns.
            return columns;
        }

    }
}
