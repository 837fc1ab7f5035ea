/*
 * Builds the "RptDailyReport" layout from one leading remark column and a loop that adds one
 * column per day number from 1 to 31, giving 32 entries.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptDailyReport : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // The first column has an empty title and sortable "". orderIndex 0 leaves 1 through
            // 31 free for the loop's day columns.
            list.Add(new t_sys_grid_column_setting()
            {
                flag = "RptDailyReport",
                field = "remark",
                title = "",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            });
            // Running i from 1 to 31 inclusive gives, for example, field "amt_7", title "7" and
            // orderIndex 7 when i is 7. The total width is 120 + 31 × 80 = 2600.
            for (var i = 1; i <= 31; i++)
            {
                list.Add(new t_sys_grid_column_setting()
                {
                    flag = "RptDailyReport",
                    field = "amt_" + i,
                    title = i.ToString(),
                    width = 80,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = i,
                    editable = "",
                    operId = ""
                });
            }
            return list;
        }
    }
}
