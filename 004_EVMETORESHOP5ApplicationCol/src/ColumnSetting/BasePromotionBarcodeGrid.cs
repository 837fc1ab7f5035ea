/*
 * Supplies a one-column layout for the BasePromotionBarcodeGrid grid: Get builds a new list on
 * every call, holding a single item_barcode column, 100 wide, at orderIndex 0.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BasePromotionBarcodeGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting(){
                    flag="BasePromotionBarcodeGrid" ,field = "item_barcode", title = "批次号", width = 100, orderIndex = 0
                }
            };
            return ColumnSettings;
        }
    }
}
