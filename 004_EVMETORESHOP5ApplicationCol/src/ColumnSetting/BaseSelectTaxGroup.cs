/*
 * Supplies two visible, printable columns for the grid tagged "BaseSelectTaxGroup": group_id at
 * width 60 and group_name at width 100. Their orderIndex values 0 and 1 match list order.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BaseSelectTaxGroup:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Neither row sets a checkbox, editor or formatter; those options are empty strings.
            var result = new List<t_sys_grid_column_setting>
{ 
                            new t_sys_grid_column_setting(){ flag = "BaseSelectTaxGroup", field = "group_id", title = "分组号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 0,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectTaxGroup", field = "group_name", title = "分组名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex = 1,editable="",operId=""},
                        };
            return result;
        }
    }
}
