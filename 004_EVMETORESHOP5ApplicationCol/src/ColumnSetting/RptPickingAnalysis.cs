/*
 * Builds the fixed grid column definitions for the report tagged "RptPickingAnalysis". Get returns
 * a new list of seven t_sys_grid_column_setting objects: item number and name, three quantity
 * columns formatted as "qty", and two price columns formatted as "amount". Get takes no input and
 * keeps no state. real_qty is the only entry with a styler and with editable set.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and declares no fields, so each instance returns the same literal
    /// data.
    /// </summary>
    public class RptPickingAnalysis : IColumnSettings
    {
        /// <summary>
        /// Each call constructs new objects, so callers may modify the result without affecting
        /// other callers or later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List order and orderIndex differ here. The entries run org_realqty (10) then
            // diff_qty (9), and the full sequence is 2, 4, 7, 10, 9, 13, 14. Code that depends on
            // orderIndex must sort by it rather than assume list position. The comma after the
            // last entry is allowed by C# collection initializers.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {
                        // Unlike the other column sets, checkbox is the empty string here instead
                        // of "0" on every entry. Every column has sortable "1", hidden "0" and
                        // isPrint "1". On real_qty, styler names "realQtyStyler" and editable is
                        // "1"; every other entry leaves both empty.
                        flag = "RptPickingAnalysis",
                        field = "item_no",
                        title = "货号",
                        width = 103,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptPickingAnalysis",
                        field = "item_name",
                        title = "品名",
                        width = 196,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 4,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptPickingAnalysis",
                        field = "real_qty",
                        title = "数量",
                        width = 79,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "realQtyStyler",
                        orderIndex = 7,
                        editable = "1",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptPickingAnalysis",
                        field = "org_realqty",
                        title = "源单数量",
                        width = 100,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 10,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptPickingAnalysis",
                        field = "diff_qty",
                        title = "差异数量",
                        width = 80,
                        align= "right",
                        halign= "center",
                        formatter = "qty",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 9,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptPickingAnalysis",
                        field = "price",
                        title = "档案进价",
                        width = 100,
                        align= "right",
                        halign= "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 13,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptPickingAnalysis",
                        field = "sale_price",
                        title = "档案零售价",
                        width = 100,
                        align= "right",
                        halign= "center",
                        formatter = "amount",
                        editor = "",
                        sortable = "1",
                        hidden = "0",
                        checkbox = "",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 14,
                        editable = "",
                        operId = ""
                },
            };
            // Returns the list built above without caching it.
            return list;
        }
    }
}
