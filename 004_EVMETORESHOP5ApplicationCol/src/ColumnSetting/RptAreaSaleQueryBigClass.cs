/*
 * Supplies the grid columns for the area period sales report grouped by major category. Each row
 * passes an index and a Column member to a t_sys_grid_column_setting constructor.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
	/// <summary>
	///区域期间销售统计按大类
	/// </summary>
	public class RptAreaSaleQueryBigClass : IColumnSettings {
		public List<t_sys_grid_column_setting> Get() {
			// Each object initializer runs after the constructor, so the flag, field and title set
			// here replace whatever the constructor assigned. The first row sets only flag.
			var columns = new List<t_sys_grid_column_setting>() {
				#region List columns
					new t_sys_grid_column_setting(0,Column.branch_no){flag = "RptAreaSaleQueryBigClass"},
					new t_sys_grid_column_setting(1,Column.branch_clsname){flag = "RptAreaSaleQueryBigClass", field = "branch_clsname"},
					new t_sys_grid_column_setting(2,Column.item_clsno){flag = "RptAreaSaleQueryBigClass", field = "item_clsno", title= "大类编号"},
					new t_sys_grid_column_setting(3,Column.item_clsname){flag = "RptAreaSaleQueryBigClass", field = "item_clsname", title= "大类名称"},
					new t_sys_grid_column_setting(4,Column.so_amt){flag = "RptAreaSaleQueryBigClass", field = "so_amt", title= "销售金额"},
					#endregion
			};
			return columns;
		}
	}
}
