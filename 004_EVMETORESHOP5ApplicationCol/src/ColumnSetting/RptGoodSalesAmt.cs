/*
 * Supplies the column layout for the goods sales amount report grid. Each column is built by
 * passing a position number and a Column value to the two-argument constructor. An object
 * initializer then sets the flag and, for most columns, the field and title.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no state. Its entries differ from those of
    /// RptGoodSalesProfit only in the flag, in the first four columns leaving field and title unset
    /// here, and in the Column value passed at position 14.
    /// </summary>
    public class RptGoodSalesAmt : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on each call, so a caller can change its copy without affecting later
        /// calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first constructor argument runs from 0 to 4 and then from 12 to 22, skipping 5
            // to 11. Object initializer values are applied after the constructor runs. So any
            // field and title written here replace whatever the constructor set, and the first
            // four entries keep whatever values the constructor gave them.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
					 new t_sys_grid_column_setting(0, Column.item_no){flag="RptGoodSalesAmt"},
					 new t_sys_grid_column_setting(1, Column.item_name){flag="RptGoodSalesAmt"},
					 new t_sys_grid_column_setting(2, Column.item_subno){flag="RptGoodSalesAmt"},
					 new t_sys_grid_column_setting(3, Column.sale_qty){flag="RptGoodSalesAmt"},
                     new t_sys_grid_column_setting(4, Column.qty_rate){flag="RptGoodSalesAmt",field="qty_rate",title="占总销售数量比率"},
					 new t_sys_grid_column_setting(12, Column.profit_rate){flag="RptGoodSalesAmt",field="avg_rate",title="毛利率"},
					 new t_sys_grid_column_setting(13, Column.avg_saleprice){flag="RptGoodSalesAmt",field="avg_saleprice",title="平均售价"},
                     new t_sys_grid_column_setting(14, Column.item_clsno){flag="RptGoodSalesAmt",field="item_clsno",title="类别编码"},
                     new t_sys_grid_column_setting(15, Column.item_clsno){flag="RptGoodSalesAmt",field="item_clsname",title="类别名称"},
                     new t_sys_grid_column_setting(16, Column.p_item_clsno){flag="RptGoodSalesAmt",field="p_item_clsno",title="大类编号"},
                     new t_sys_grid_column_setting(17, Column.item_clsno){flag="RptGoodSalesAmt",field="p_item_clsname",title="大类名称"},
                     new t_sys_grid_column_setting(18, Column.item_brand){flag="RptGoodSalesAmt",field="item_brand",title="品牌编码"},
                     new t_sys_grid_column_setting(19, Column.brand){flag="RptGoodSalesAmt",field="brand_name",title="品牌名称"},
					 new t_sys_grid_column_setting(20, Column.item_size){flag="RptGoodSalesAmt",field="item_size",title="规格"},
					 new t_sys_grid_column_setting(21, Column.unit_no){flag="RptGoodSalesAmt",field="unit_no",title="单位"},
					 new t_sys_grid_column_setting(22, Column.kb_sale_amt){flag="RptGoodSalesAmt",field="kb_sale_amt",title="销售扣补金额"},
			};


            return list;
        }

    }
}
