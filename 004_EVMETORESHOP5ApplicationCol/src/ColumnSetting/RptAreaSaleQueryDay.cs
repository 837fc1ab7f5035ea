/*
 * Supplies the grid columns for the area period sales report grouped by day, using the same
 * constructor-plus-initializer pattern.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
	/// <summary>
	///区域期间销售统计按日
	/// </summary>
	public class RptAreaSaleQueryDay : IColumnSettings {
		public List<t_sys_grid_column_setting> Get() {
			// The initializers title oper_date as the date and so_amt as the sales amount,
			// replacing any constructor-assigned titles.
			var columns = new List<t_sys_grid_column_setting>() {
				#region List columns
					new t_sys_grid_column_setting(0,Column.branch_no){flag = "RptAreaSaleQueryDay"},
					new t_sys_grid_column_setting(1,Column.branch_clsname){flag = "RptAreaSaleQueryDay", field = "branch_clsname"},
					new t_sys_grid_column_setting(2,Column.oper_date){flag = "RptAreaSaleQueryDay", field = "oper_date" , title= "日期"},
					new t_sys_grid_column_setting(4,Column.so_amt){flag = "RptAreaSaleQueryDay", field = "so_amt", title= "销售金额"},
					#endregion
			};
			return columns;
		}
	}
}
