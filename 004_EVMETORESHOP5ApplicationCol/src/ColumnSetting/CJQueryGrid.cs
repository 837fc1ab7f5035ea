/*
 * Supplies the default column layout for the grid whose flag is "CJQueryGrid". Get builds ten
 * column-setting records, one per field, and returns them through the IColumnSettings interface
 * that the other layout classes also implement. Each record holds the field key, header text,
 * pixel width, cell and header alignment, an optional formatter name, and string flags for
 * sorting, hiding and printing. The orderIndex value places the column. None of the ten columns is
 * hidden, and every one is printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class CJQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call builds a new list with new record objects, so a caller that changes a width or
        /// a hidden flag changes only its own copy. The flags are strings rather than booleans: "1"
        /// and "0" are used where a value is set, and "" where none is given. For example, only
        /// sheet_no and approved carry sortable = "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries are written in ascending orderIndex: 0 and 1 for the number and approval
            // columns, then 6 through 13. Every entry repeats the flag "CJQueryGrid", uses header
            // alignment "center" and has an empty operId.
            var orderItem = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "branch_no", title = "仓库编码", width = 100, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "branch_name", title = "仓库名称", width = 106, align = "left", halign = "center", formatter = "",editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "oper_id", title = "操作员编码", width = 100, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "oper_name", title = "操作员名称", width = 100, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "oper_date", title = "操作日期", width = 110, align = "left", halign = "center", formatter = "date",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 10, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 11, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 12, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "CJQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 13, editable = "", operId = ""},
            };
            // The list is returned as built, with no sorting or filtering, so its order is exactly
            // the order written above.
            return orderItem;
        }
    }
}
