/*
 * Lays out the BasePromotionMixedRangeGrid columns: code_type, then code, then code_name, each 100
 * wide with orderIndex 0, 1 and 2. Get allocates a new list on every call, and only five
 * properties of each setting are filled in.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BasePromotionMixedRangeGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){
                    flag="BasePromotionMixedRangeGrid" ,field = "code_type", title = "类型", width = 100, orderIndex = 0
                },
                 new t_sys_grid_column_setting(){
                    flag="BasePromotionMixedRangeGrid" ,field = "code", title = "编码", width = 100, orderIndex = 1
                },
                new t_sys_grid_column_setting(){
                    flag="BasePromotionMixedRangeGrid" ,field = "code_name", title = "名称", width = 100, orderIndex = 2
                }
            };
            return ColumnSettings;
        }
    }
}
