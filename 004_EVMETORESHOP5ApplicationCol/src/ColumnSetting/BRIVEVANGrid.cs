/*
 * Builds the four column definitions for the grid flagged "BRIVEVANGrid": item number, product
 * name, requested quantity and quantity actually shipped, in that order. Get creates a fresh list
 * on each call and keeps no state, so a caller may change what it gets back without affecting
 * later calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BRIVEVANGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Kept in one local so all four entries carry the same flag value. Changing the string
            // here changes it for every column at once.
            string formClassName = "BRIVEVANGrid";
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
                {
                    // Only flag, hidden, align, sortable, width, orderIndex, formatter, field and
                    // title are set. Properties such as halign, editor and checkbox keep whatever
                    // default the entity gives them. No column is sortable. Both quantity columns
                    // are right-aligned and use formatter "amt".
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "0",
                    width=150,
                    orderIndex = 0,
                    formatter = "",
                    field = "item_no",
                    title = "货号"
                },
                new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "0",
                    width=100,
                    orderIndex = 1,
                    formatter = "",
                    field = "item_name",
                    title = "品名"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "right",
                    sortable = "0",
                     width=100,
                     orderIndex = 2,
                     formatter="amt",
                    field = "order_num",
                    title = "要货数量"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "right",
                    sortable = "0",
                     orderIndex = 3,
                     width=100,
                     formatter="amt",
                    field = "sale_qnty",
                    title = "实际发货数量"
                }
            };
            // List order matches orderIndex 0 to 3, so declaration order and orderIndex agree.
            return list;
        }
    }
}
