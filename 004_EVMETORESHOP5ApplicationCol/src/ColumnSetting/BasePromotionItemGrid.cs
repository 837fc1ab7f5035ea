/*
 * Returns the four-column layout of a promotion item grid: item_no, item_subno, item_name and
 * item_qty, each 100 wide, with orderIndex 0 to 3 matching list position. Get builds a new list
 * and new column objects on each call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BasePromotionItemGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){
                    // Alignment, editor and visibility stay unset here, unlike the import grids
                    // below, which spell out every property.
                    flag="BasePromotionExceptGoodGrid" ,field = "item_no", title = "货号", width = 100, orderIndex = 0
                },
                 new t_sys_grid_column_setting(){
                    flag="BasePromotionExceptGoodGrid" ,field = "item_subno", title = "自编码", width = 100, orderIndex = 1
                },
                 new t_sys_grid_column_setting(){
                    flag="BasePromotionExceptGoodGrid" ,field = "item_name", title = "品名", width = 100, orderIndex = 2
                },
                new t_sys_grid_column_setting(){
                    flag="BasePromotionExceptGoodGrid" ,field = "item_qty", title = "数量", width = 100, orderIndex = 3
                }
            };
            return ColumnSettings;
        }
    }
}
