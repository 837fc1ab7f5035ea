/*
 * Supplies a two-column grid tagged "BaseDepartmentCodeGrid": a code under field id and a
 * department under field name. Both are 60 wide, left-aligned with centered headers, hidden = "0"
 * and isPrint = "1".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BaseDepartmentCodeGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row spells out each option, giving unused ones an empty string.
            var result = new List<t_sys_grid_column_setting>
{ 
                            new t_sys_grid_column_setting(){ flag = "BaseDepartmentCodeGrid", field = "id", title = "代码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 0,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseDepartmentCodeGrid", field = "name", title = "部门", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 1,editable="",operId=""},
                        };
            return result;
        }
    }
}
