/*
 * Builds a fixed list of thirteen column definitions for the grid tagged "DOQueryGrid", one
 * t_sys_grid_column_setting per data field, and returns it through the IColumnSettings Get method.
 * Nothing is read from storage or from the caller, because every row's values are literals. Flags
 * such as sortable, hidden and isPrint are held as the text "1", "0" or "", not as booleans, so
 * code reading them must compare strings. The initializer order sets the list order, and
 * orderIndex is a separate number stored with each row.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields or constructor, so an instance carries no state
    /// and any number of instances return equal content.
    /// </summary>
    public class DOQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, since the collection initializer runs every time. A
        /// caller that edits, removes or reorders rows changes only its own copy, and the next call
        /// rebuilds all thirteen entries from the literals.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows run from sheet_no through memo in initializer order. orderIndex counts 0 to 11
            // across thirteen rows because audit_status and jh_status both carry 10, so only their
            // list position tells those two apart. jh_status is the one row with hidden "1" and
            // isPrint "0"; every other row has "0" and "1". check_flag has sortable "0", while
            // memo has sortable "", and these are two distinct string values.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{
                // Each row repeats flag = "DOQueryGrid", so a row still names its grid when it is
                // taken on its own. Formatter names such as "sheetNo", "approved",
                // "diOrderStatus", "doCheckFlag", "date" and "auditStatus" are plain strings
                // resolved outside this class, so the compiler does not check that they exist.
                // Editor, checkbox, styler, editable and operId are "" on every row.
                flag = "DOQueryGrid",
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
                orderIndex = 0,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DOQueryGrid",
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
                orderIndex = 1,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DOQueryGrid",
                field = "order_status",
                title = "单据状态",
                width = 58,
                align = "left",
                halign = "center",
                formatter = "diOrderStatus",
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
                flag = "DOQueryGrid",
                field = "check_flag",
                title = "复核状态",
                width = 58,
                align = "left",
                halign = "center",
                formatter = "doCheckFlag",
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
                flag = "DOQueryGrid",
                field = "branch_name",
                title = "调出仓库",
                width = 68,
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
                flag = "DOQueryGrid",
                field = "d_branch_name",
                title = "收货分店",
                width = 100,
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
                flag = "DOQueryGrid",
                field = "oper_name",
                title = "操作员",
                width = 64,
                align = "left",
                halign = "center",
                formatter = "",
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
                flag = "DOQueryGrid",
                field = "oper_date",
                title = "操作日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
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
                flag = "DOQueryGrid",
                field = "work_date",
                title = "审核日期",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "date",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 8,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DOQueryGrid",
                field = "confirm_manName",
                title = "审核人",
                width = 64,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 9,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DOQueryGrid",
                field = "audit_status",
                title = "审批状态",
                width = 75,
                align = "left",
                halign = "center",
                formatter = "auditStatus",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 10,
                editable= "",
                operId=""
                }
                ,new t_sys_grid_column_setting{
                flag = "DOQueryGrid",
                field = "jh_status",
                title = "分拣状态",
                width = 75,
                align = "left",
                halign = "center",
                formatter = "jhStatus",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint= "0",
                styler = "",
                orderIndex = 10,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DOQueryGrid",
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
                orderIndex = 11,
                editable= "",
                operId=""
                }
            };
            // Hands back the freshly built list. It is never null and never empty, and it holds
            // exactly thirteen rows with widths from 58 to 172.
            return columns;
        }

    }
}
