/*
 * Defines the three columns of the multi-select branch-area picker grid flagged
 * "BaseSelectBranchAreaGridMany": a checkbox column, then area number and area name. Get builds a
 * new list on each call and keeps no state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BaseSelectBranchAreaGridMany : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // All three columns are 60 wide, left-aligned with centred headers, visible and
            // printable. They have an empty sortable value rather than the "0" or "1" strings that
            // some other grids here use.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // This first entry is the only one with checkbox "1". Its field and title are
                    // both "cb", so it binds to a "cb" field rather than to area data. The area
                    // number and name entries leave checkbox empty.
                    flag = "BaseSelectBranchAreaGridMany",
                    field = "cb",
                    title = "cb",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "1",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "BaseSelectBranchAreaGridMany",
                    field = "id",
                    title = "区域编号",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "BaseSelectBranchAreaGridMany",
                    field = "name",
                    title = "区域名称",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                }
            };
            // Entries are declared in orderIndex order: 0, 1 and 2.
            return list;
        }
    }
}
