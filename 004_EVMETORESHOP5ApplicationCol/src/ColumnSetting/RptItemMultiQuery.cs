/*
 * Builds the fixed grid column definitions for the report tagged "RptItemMultiQuery". Get creates
 * and returns a new list of nine t_sys_grid_column_setting objects from literals and takes no
 * input or shared state. The columns describe an item by its number and name, category code and
 * name, brand code and name, and multi-unit code, name and spec. None of them has a formatter, so
 * all are plain text columns.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields; instances are interchangeable and keep no state
    /// between calls.
    /// </summary>
    public class RptItemMultiQuery : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on every call, so changes a caller makes to the entries do not carry
        /// into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 8 with no gaps, in the same order as the list. Inserting a
            // column in the middle therefore means renumbering every entry after it to keep the
            // sequence unique. Code columns are 100 wide and name columns 180, except
            // multiunit_name and unit_spec at 120 and item_no at 120. multiunit_name and unit_spec
            // use align "right", while the other seven use "left".
            var list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                        // All nine entries share this flag and set sortable to "0", so none of the
                        // columns is marked sortable. Each has hidden "0", checkbox "0" and
                        // isPrint "1". editor, styler, editable, operId and formatter are all
                        // empty strings rather than null.
                        flag = "RptItemMultiQuery",
                        field = "item_no",
                        title = "货号",
                        width = 120,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 0,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptItemMultiQuery",
                        field = "item_name",
                        title = "品名",
                        width = 180,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 1,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptItemMultiQuery",
                        field = "item_clsno",
                        title = "类别编码",
                        width = 100,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 2,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptItemMultiQuery",
                        field = "item_clsname",
                        title = "类别名称",
                        width = 180,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 3,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptItemMultiQuery",
                        field = "item_brand",
                        title = "品牌编码",
                        width = 100,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 4,
                        editable = "",
                        operId = ""
                },
                 new t_sys_grid_column_setting() {
                        flag = "RptItemMultiQuery",
                        field = "item_brandname",
                        title = "品牌名称",
                        width = 180,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 5,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptItemMultiQuery",
                        field = "multiunit_no",
                        title = "多单位编码",
                        width = 100,
                        align= "left",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 6,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptItemMultiQuery",
                        field = "multiunit_name",
                        title = "多单位名称",
                        width = 120,
                        align= "right",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 7,
                        editable = "",
                        operId = ""
                },
                new t_sys_grid_column_setting() {
                        flag = "RptItemMultiQuery",
                        field = "unit_spec",
                        title = "多单位规格",
                        width = 120,
                        align= "right",
                        halign= "center",
                        formatter = "",
                        editor = "",
                        sortable = "0",
                        hidden = "0",
                        checkbox = "0",
                        isPrint = "1",
                        styler = "",
                        orderIndex = 8,
                        editable = "",
                        operId = ""
                }
            };

            // Hands back the list just built; no copy of it is kept.
            return list;
        }
    }
}
