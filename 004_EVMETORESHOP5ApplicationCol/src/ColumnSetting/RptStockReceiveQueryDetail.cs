/*
 * Supplies the column layout for the stock receive detail report grid. Get returns a new list of
 * thirteen t_sys_grid_column_setting rows flagged "RptStockReceiveQueryDetail", with orderIndex
 * running from 0 to 12 in list order. Item identity columns come first, followed by the quantity,
 * the in/out marker, the handler, branch, document and department columns, and finally the memo.
 * All rows are visible and printable, and the list is rebuilt on every call so each caller gets
 * its own copy.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings by returning only the grid definition. It holds no fields or
    /// state, so any instance gives the same result.
    /// </summary>
    public class RptStockReceiveQueryDetail : IColumnSettings
    {
        /// <summary>
        /// Only item_name, departmentName and memo have sortable "1", and the rest are "0". The
        /// exception is item_subno, whose sortable and checkbox are empty strings and whose editor
        /// is "span", where every other row has an empty editor.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // real_qty is the one numeric column, right-aligned with the "qty" formatter.
            // stock_type is centred in its cell, while all other cells are left-aligned, and every
            // header is centred via halign. Widths range from 45 for unit_no to 160 for item_name.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "item_subno",title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "item_name", title = "品名", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "unit_no", title = "单位", width = 45, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "real_qty", title = "领用数量", width = 60, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "stock_type", title = "出入库标识", width = 80, align = "center", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "oper_name", title = "经手人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "branch_no", title = "分店编号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "sheet_no", title = "单据编号", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "departmentName", title = "部门名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQueryDetail", field = "memo", title = "备注", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = ""},
            };
            // orderIndex equals list position here; memo, the thirteenth row, is 12. A column
            // inserted mid-list therefore needs each later index shifted up by one.
            return columns;
        }
    }
}
