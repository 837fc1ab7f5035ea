/*
 * Supplies the built-in column layout for the AIDYGrid grid: fifteen columns of item, category,
 * supplier, unit and stock data, ending with a single editable quantity column. ColsDefaultSetting
 * finds the class by reflection because its name equals the grid flag. Clone caches the returned
 * list as JSON, so after the first non-empty result Get is not reached again through Clone for
 * this key while the application domain lives, and edits here show only after a reload.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class name must stay identical to the flag string, since the type name is built as
    /// assembly name plus ".ColumnSetting." plus the flag; renaming it makes the lookup return
    /// null, which throws unless the Patch assembly is loaded. CreateInstance needs the public
    /// parameterless constructor, and dropping IColumnSettings makes the cast fail and raises a
    /// different exception.
    /// </summary>
    public class AIDYGrid : IColumnSettings
    {
        /// <summary>
        /// Every call builds a new list of new objects, so no two callers share an entry. Each
        /// entry repeats flag = "AIDYGrid" by hand; nothing here derives it from the class name, so
        /// keep both in step when copying this file for another grid.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Columns are listed in display order and orderIndex runs 0 to 14 in the same order,
            // so inserting a column means renumbering every later one. Widths total 1557: 105 for
            // item_no, 196 for each of the two name columns, 80 for unit_no and item_size, and 90
            // for the other ten.
            var cols = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Text columns are left-aligned and, apart from item_no, use editor "span";
                    // the six quantity columns from stock_qty onward are right-aligned with
                    // formatter "qty". Only jianyi_qty has editable "1" and an editor named after
                    // itself. All fifteen share halign "center", hidden "0", isPrint "1" and an
                    // empty sortable, with "1", "0" and empty text standing in for booleans.
                    flag = "AIDYGrid",
                    field = "item_no",
                    title = "货号",
                    width = 105,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "AIDYGrid",
                    field = "item_name",
                    title = "品名",
                    width = 196,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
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
                    flag = "AIDYGrid",
                    field = "item_bigclsno",
                    title = "大类编码",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AIDYGrid",
                    field = "item_bigclsname",
                    title = "大类名称",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AIDYGrid",
                    field = "main_supcust",
                    title = "主供应商",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AIDYGrid",
                    field = "main_supcustname",
                    title = "主供应商名称",
                    width = 196,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AIDYGrid",
                    field = "purchase_spec",
                    title = "进货规格",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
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
                    flag = "AIDYGrid",
                    field = "unit_no",
                    title = "单位",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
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
                    flag = "AIDYGrid",
                    field = "item_size",
                    title = "规格",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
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
                    flag = "AIDYGrid",
                    field = "stock_qty",
                    title = "当前库存",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                    flag = "AIDYGrid",
                    field = "inroad_qty",
                    title = "在途量",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                    flag = "AIDYGrid",
                    field = "max_stock",
                    title = "库存上限",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                    flag = "AIDYGrid",
                    field = "min_stock",
                    title = "库存下限",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                    flag = "AIDYGrid",
                    field = "sale_qty",
                    title = "近N天销量",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                    flag = "AIDYGrid",
                    field = "jianyi_qty",
                    title = "建议订量",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "jianyi_qty",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 14,
                    editable = "1",
                    operId = ""
                }
            };
            // Returned as built; a caller that applies SetOrderAndName gets the same 0 to 14
            // numbering and has flag overwritten with whatever name it passes.
            return cols;
        }
    }
}
