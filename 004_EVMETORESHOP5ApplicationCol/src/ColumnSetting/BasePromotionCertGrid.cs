/*
 * Describes five columns of a promotion certificate grid, each 100 wide: cert_code, cert_type,
 * memo, cert_qty and cert_amt. Every entry carries one shared flag string, and orderIndex counts 0
 * to 4 in list order.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BasePromotionCertGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){
                    // Only flag, field, title, width and orderIndex are set; every other property
                    // keeps whatever default t_sys_grid_column_setting gives it.
                    flag="BasePromotionExceptGoodGrid" ,field = "cert_code", title = "礼券类型编号", width = 100, orderIndex = 0
                },
                 new t_sys_grid_column_setting(){
                    flag="BasePromotionExceptGoodGrid" ,field = "cert_type", title = "券类型", width = 100, orderIndex = 1
                },
                 new t_sys_grid_column_setting(){
                    flag="BasePromotionExceptGoodGrid" ,field = "memo", title = "描述", width = 100, orderIndex = 2
                },
                new t_sys_grid_column_setting(){
                    flag="BasePromotionExceptGoodGrid" ,field = "cert_qty", title = "数量", width = 100, orderIndex = 3
                },
                new t_sys_grid_column_setting(){
                    flag="BasePromotionExceptGoodGrid" ,field = "cert_amt", title = "金额折扣", width = 100, orderIndex = 4
                }
            };
            return ColumnSettings;
        }
    }
}
