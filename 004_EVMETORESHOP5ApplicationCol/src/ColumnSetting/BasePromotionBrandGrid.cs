/*
 * Builds the two-column layout for the BasePromotionBrandGrid grid: a code column (item_brand)
 * followed by a name column (item_brandname), both 100 wide. Get returns a newly built list on
 * each call, so a caller's changes never reach later calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BasePromotionBrandGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){
                    flag="BasePromotionBrandGrid" ,field = "item_brand", title = "编码", width = 100, orderIndex = 0
                 },
                 new t_sys_grid_column_setting(){
                    flag="BasePromotionBrandGrid" ,field = "item_brandname", title = "名称", width = 100, orderIndex = 0
                }
            };
            return ColumnSettings;
        }
    }
}
