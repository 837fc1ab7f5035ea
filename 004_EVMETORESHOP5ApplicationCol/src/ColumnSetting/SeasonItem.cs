/*
 * Builds the grid for maintaining seasonal items. It starts with three fixed columns for item
 * code, name and display type, then adds twelve generated month columns, and finally gives every
 * row the flag SeasonItem.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 季节性商品维护
    /// </summary>
    public class SeasonItem : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {

            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(0, Column.code_id){ formatter = "fmt_item_no" },
                new t_sys_grid_column_setting(1, Column.item_name),
                new t_sys_grid_column_setting
                {
                    field = "display_type",
                    title = "展示方式", 
                    width = 60,
                    orderIndex = 2,
                    align = "center",
                    formatter = "fmt_display_type"
                },
            };

            //月份
            for (int i = 0; i < 12; i++)
            {
                // Each pass i adds one month column, continuing straight after display_type at 2.
                // For example, i = 0 gives field month_1, title 1月 and orderIndex 3, and i = 11
                // gives month_12, 12月 and orderIndex 14.
                list.Add(new t_sys_grid_column_setting
                {
                    field = string.Format("month_{0}"
                            , i + 1), //需要对应，单据明细中的 字段 
                    title = string.Format("{0}月", i + 1), //栏头显示
                    width = 60,
                    orderIndex = 3 + i,
                    align = "center",
                    formatter = "month_valid"
                });
            }

            // The flag is set here in a single pass, so all fifteen rows carry it, the generated
            // ones included.
            list.ForEach(x =>
            {
                x.flag="SeasonItem";
            });

            return list;

        }
    }
}
