/*
 * Supplies three 60-wide columns for the grid tagged "BaseSelectTransTypeGridMany": a checkbox
 * column under field "cb", then the business-type number and name. All three are left-aligned,
 * visible and printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Multi-select transaction-type picker.
    /// </summary>
    public class BaseSelectTransTypeGridMany : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the "cb" row has checkbox = "1". It uses the same field names, cb, id and name,
            // as BaseSelectCertBagGridMany, whose layout adds a price column.
            var result = new List<t_sys_grid_column_setting>
{ 
                            new t_sys_grid_column_setting(){ flag = "BaseSelectTransTypeGridMany", field = "cb", title = "cb", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "1", isPrint = "1", styler = "",orderIndex = 0,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectTransTypeGridMany", field = "id", title = "业务类型编号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 0,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectTransTypeGridMany", field = "name", title = "业务类型名称", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 1,editable="",operId=""},
                        };
            // Each call builds and returns a new list in written order.
            return result;
        }

        
    }
}
