/*
 * Supplies the column layout for the goods sales profit report grid. Each column starts from a
 * position number and a Column value passed to the constructor. An initializer then sets flag
 * "RptGoodSalesProfit", along with field and title, on every one of the 16 entries.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no state. Its entries differ from those of RptGoodSalesAmt only in the flag, in giving
    /// field and title for the first four columns as well, and in passing Column.p_item_clsno at
    /// position 14.
    /// </summary>
    public class RptGoodSalesProfit : IColumnSettings
    {
        /// <summary>
        /// Builds a new list per call, so changes a caller makes to the result do not carry over to
        /// later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Initializers run after the constructor, so the field and title written here are the
            // values each setting finally holds. For example, position 12 pairs Column.profit_rate
            // with field avg_rate, and position 14 pairs Column.p_item_clsno with field
            // item_clsno. Position numbers run 0 to 4 and then 12 to 22.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
					 new t_sys_grid_column_setting(0, Column.item_no){flag="RptGoodSalesProfit",field="item_no",title="货号"},
					 new t_sys_grid_column_setting(1, Column.item_name){flag="RptGoodSalesProfit",field="item_name",title="品名"},
					 new t_sys_grid_column_setting(2, Column.item_subno){flag="RptGoodSalesProfit",field="item_subno",title="自编码"},
					 new t_sys_grid_column_setting(3, Column.sale_qty){flag="RptGoodSalesProfit",field="sale_qty",title="销售数量"},
                     new t_sys_grid_column_setting(4, Column.qty_rate){flag="RptGoodSalesProfit",field="qty_rate",title="占总销售数量比率"},
					 new t_sys_grid_column_setting(12, Column.profit_rate){flag="RptGoodSalesProfit",field="avg_rate",title="毛利率"},
					 new t_sys_grid_column_setting(13, Column.avg_saleprice){flag="RptGoodSalesProfit",field="avg_saleprice",title="平均售价"},
                     new t_sys_grid_column_setting(14, Column.p_item_clsno){flag="RptGoodSalesProfit",field="item_clsno",title="类别编码"},
                     new t_sys_grid_column_setting(15, Column.item_clsno){flag="RptGoodSalesProfit",field="item_clsname",title="类别名称"},
                     new t_sys_grid_column_setting(16, Column.p_item_clsno){flag="RptGoodSalesProfit",field="p_item_clsno",title="大类编号"},
                     new t_sys_grid_column_setting(17, Column.item_clsno){flag="RptGoodSalesProfit",field="p_item_clsname",title="大类名称"},
                     new t_sys_grid_column_setting(18, Column.item_brand){flag="RptGoodSalesProfit",field="item_brand",title="品牌编码"},
                     new t_sys_grid_column_setting(19, Column.brand){flag="RptGoodSalesProfit",field="brand_name",title="品牌名称"},
					 new t_sys_grid_column_setting(20, Column.item_size){flag="RptGoodSalesProfit",field="item_size",title="规格"},
					 new t_sys_grid_column_setting(21, Column.unit_no){flag="RptGoodSalesProfit",field="unit_no",title="单位"},
					 new t_sys_grid_column_setting(22, Column.kb_sale_amt){flag="RptGoodSalesProfit",field="kb_sale_amt",title="销售扣补金额"},
			};


            return list;
        }

    }
}
