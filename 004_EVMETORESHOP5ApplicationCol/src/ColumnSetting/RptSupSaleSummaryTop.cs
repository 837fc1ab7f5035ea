/*
 * Supplies the column layout for the RptSupSaleSummaryTop grid, with the same nine supplier sales
 * columns, widths and formatters as RptSupSaleSummarySum. The only difference in the rows is
 * orderIndex, which here skips 2 and gives 0, 1, then 3 to 9. These are the same values the
 * day-summary layout uses once its date column is removed. Get builds a new list on each call.
 */
using System.Collections.Generic;
using System.Web;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Stateless implementation of IColumnSettings, with the flag written literally into each row.
	/// </summary>
	public class RptSupSaleSummaryTop : IColumnSettings
	{
		#region IColumnSettings 成员

		/// <summary>
		/// Reads no input, so the nine rows are identical on every call.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// sale_wayname has orderIndex 3 and no row has 2, so from the third row on, orderIndex
			// is one more than the zero-based list position. For example, avg_rate is at position
			// 8 but has orderIndex 9.
			var retList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "supcust_no", title = "供应商", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 0,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 1,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "sale_wayname", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 3,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "sale_qty", title = "销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 4,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "sale_amt", title = "销售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 5,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "avg_cost_amt", title = "销售成本", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 6,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "kb_sale_amt", title = "销售扣补金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 7,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "avg_profitamt", title = "毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 8,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryTop", field = "avg_rate", title = "毛利率", width = 60, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 9,editable = "", operId = ""}
            };
			// Returns the freshly built list; nothing is cached between calls.
			return retList;
		}

		#endregion
	}
}
