/*
 * Supplies the column layout for the stock receive summary grid. Get returns a new list of eight
 * rows flagged "RptStockReceiveQuerySum": item identity columns followed by outbound, inbound and
 * total quantity columns.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Stateless IColumnSettings implementation. Its first five rows use the same fields and titles
    /// as RptStockReceiveQueryDetail, but item_no and item_name are wider here (160 and 180) and
    /// unit_no is 50.
    /// </summary>
    public class RptStockReceiveQuerySum : IColumnSettings
    {
        /// <summary>
        /// item_subno again has editor "span" and empty sortable and checkbox strings. item_name is
        /// the only row with sortable "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5 for the first six rows, then 7 for Rreal_qty and 9 for
            // real_qty. List position and orderIndex therefore agree only up to Creal_qty, though
            // the relative order is the same either way. The three quantity columns are
            // right-aligned and use the "amount" formatter.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQuerySum", field = "item_no", title = "货号", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQuerySum", field = "item_subno",title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQuerySum", field = "item_name", title = "品名", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQuerySum", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQuerySum", field = "unit_no", title = "单位", width = 50, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQuerySum", field = "Creal_qty", title = "出库数量", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQuerySum", field = "Rreal_qty", title = "入库数量", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptStockReceiveQuerySum", field = "real_qty", title = "汇总数量", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
                
            };
            // The list is freshly built per call, so callers may modify it without affecting later
            // calls.
            return columns;
        }
    }
}
