/*
 * Supplies the column layout for the RptSupSaleSummaryDaySum grid. It shows supplier code and
 * name, date and operating mode, then sales quantity, amount, cost, deduction/supplement amount,
 * gross profit and gross margin. It has the same columns as RptSupSaleSummarySum plus an oper_date
 * column at position 2, which moves every later orderIndex up by one. Get builds a new list on
 * each call.
 */
using System.Collections.Generic;
using System.Web;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Stateless implementation of IColumnSettings; the flag string is repeated literally in each
	/// row.
	/// </summary>
	public class RptSupSaleSummaryDaySum : IColumnSettings
	{
		#region IColumnSettings 成员

		/// <summary>
		/// Takes no input and returns the same ten rows every time.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// orderIndex runs 0 to 9 in list order, and every row has sortable "1". Text columns
			// are left-aligned with no formatter. Numeric columns are right-aligned and use qty
			// for the quantity, amount for the four money columns and percent for the margin.
			// oper_date uses the date formatter rather than the datetime formatter seen in other
			// grids.
			var retList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "supcust_no", title = "供应商", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 0,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 1,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "oper_date", title = "日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 2,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "sale_wayname", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 3,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "sale_qty", title = "销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 4,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "sale_amt", title = "销售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 5,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "avg_cost_amt", title = "销售成本", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 6,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "kb_sale_amt", title = "销售扣补金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 7,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "avg_profitamt", title = "毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 8,editable = "", operId = ""},
				new t_sys_grid_column_setting(){ flag = "RptSupSaleSummaryDaySum", field = "avg_rate", title = "毛利率", width = 60, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 9,editable = "", operId = ""}
            };
			// Each call hands back a fresh list, so changes a caller makes do not carry over to
			// later calls.
			return retList;
		}

		#endregion
	}
}
