/*
 * Builds the fixed grid column definitions for the report tagged "RptDaysumAnalysisBigClassSum".
 * The single Get method constructs a new list of 13 t_sys_grid_column_setting objects from
 * literals and returns it, with no inputs, no shared state and no call order to respect. The list
 * starts with two left-aligned text columns for the category code and name. Ten right-aligned
 * quantity columns with formatter "qty" follow, and one amount column with formatter "amount"
 * comes last. Switch-like settings such as sortable, hidden, checkbox and isPrint are held as the
 * strings "0" or "1", not as bools.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and declares no fields, so every instance returns identical data
    /// and instances share nothing with each other.
    /// </summary>
    public class RptDaysumAnalysisBigClassSum : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new setting objects. A caller that edits a returned
        /// entry, for example setting hidden to "1", changes only its own copy, and the next call
        /// returns the literal values below again.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in ascending orderIndex: 5, 6, 9, 12, 14, 16, 18, 20, 22, 24, 26, 31,
            // 43. Because the values are not consecutive, a new column between pi_qty (12) and
            // so_qty (14) could take 13 without renumbering the others. Widths are 60 for
            // item_clsno, 120 for kb_sale_amt and 110 for the other eleven columns. Numeric
            // columns are right-aligned while headers are centred (halign "center").
            var list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                        // Every entry repeats this same flag string, matching the class name, so
                        // all 13 rows carry one report tag. A column added with a different or
                        // misspelt flag would carry a different tag from its neighbours. Settings
                        // that are not used here (editor, styler, editable, operId) are empty
                        // strings, not null. sortable is "1" on every entry except kb_sale_amt,
                        // which has "0". Every column has hidden "0", checkbox "0" and isPrint
                        // "1".
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "item_clsno",
                        title = "类别编码",
                        width = 60,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 5,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "item_clsname",
                        title = "类别名称",
                        width = 110,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 6,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "init_qty",
                        title = "期初数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 9,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "pi_qty",
                        title = "采购数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 12,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "so_qty",
                        title = "批发数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 14,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "mi_qty",
                        title = "调入数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 16,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "mo_qty",
                        title = "调出数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 18,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "pos_qty",
                        title = "pos数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 20,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "pos_ret_qty",
                        title = "pos退货数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 22,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "pos_send_qty",
                        title = "pos赠送数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 24,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "settle_qty",
                        title = "结存数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 26,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "oo_qty",
                        title = "其它数量",
                        width = 110,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 31,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptDaysumAnalysisBigClassSum",
                        field = "kb_sale_amt",
                        title = "销售扣补金额",
                        width = 120,
                        align= "right",
                        halign= "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 43,
                        editable = "",
                        operId = ""
                }
            };

            // Returns the freshly built list directly. Nothing is cached or stored on the
            // instance, so repeated calls yield equal but separate lists.
            return list;
        }
    }
}
