/*
 * Defines four columns for the scheme picker grid flagged "BaseSelectPlusGrid": scheme number,
 * scheme name, sale price and valid days. Get returns a newly built list on every call and shares
 * no state between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so instances are interchangeable.
    /// </summary>
    public class BaseSelectPlusGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry sets the same sixteen properties, with halign "center", hidden "0" and
            // isPrint "1". Only field, title, width and orderIndex change between entries.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                    // All four columns are left-aligned and have empty formatter, editor and
                    // sortable values. As a result the sale price and valid days get neither
                    // numeric alignment nor a formatter key. Widths are 60, except the scheme name
                    // at 120.
                    flag = "BaseSelectPlusGrid",
                    field = "plus_no",
                    title = "方案编号",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    editable = "",
                    styler = "",
                    orderIndex = 0,
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "BaseSelectPlusGrid",
                    field = "plus_name",
                    title = "方案名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    editable = "",
                    styler = "",
                    orderIndex = 1,
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "BaseSelectPlusGrid",
                    field = "sale_price",
                    title = "售价",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    editable = "",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "BaseSelectPlusGrid",
                    field = "valid_days",
                    title = "有效天数",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    editable = "",
                    styler = "",
                    orderIndex = 2,
                    operId = ""
                }
            };
            // The list is returned as built, with no sorting by orderIndex.
            return list;
        }
    }
}
