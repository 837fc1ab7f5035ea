/*
 * Supplies the column layout for the RptSupSaleSummarySum grid: supplier code and name, operating
 * mode and six sales figures ending with gross profit and margin. It matches the
 * RptSupSaleSummaryDaySum layout without the date column, with orderIndex renumbered to run 0 to 8
 * without gaps. Get builds a new list on each call.
 */
using System.Collections.Generic;
using System.Web;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Stateless; every row repeats the flag literal, so renaming the grid means editing all nine
	/// rows.
	/// </summary>
	public class RptSupSaleSummarySum : IColumnSettings
	{
		#region IColumnSettings 成员

		/// <summary>
		/// Returns the same nine rows on every call, independent of any input.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// All rows have sortable "1", hidden "0" and isPrint "1". Quantity uses the qty
			// formatter, the four money columns use amount and avg_rate uses percent, all
			// right-aligned. The supplier, name and operating-mode columns are left-aligned with
			// no formatter.
			var retList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "supcust_no", title = "供应商", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 0,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 1,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "sale_wayname", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 2,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "sale_qty", title = "销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 3,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "sale_amt", title = "销售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 4,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "avg_cost_amt", title = "销售成本", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 5,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "kb_sale_amt", title = "销售扣补金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 6,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "avg_profitamt", title = "毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 7,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummarySum", field = "avg_rate", title = "毛利率", width = 60, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 8,editable = "", operId = ""}
            };
			// A new list per call means callers may reorder or edit it freely.
			return retList;
		}

		#endregion
	}
}
