/*
 * Supplies the fixed grid column layout for the income and expense detail report. Get returns
 * twelve new t_sys_grid_column_setting rows flagged "RptAoAnalysisDetail", takes no inputs and
 * keeps nothing between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
	/// <summary>
	///收支表明细
	/// </summary>
	public class RptAoAnalysisDetail : IColumnSettings {
		/// <summary>
		/// Unlike the two item layouts, this one sets sortable to "1" on five rows: fee_code,
		/// fee_name, fee_amount, order_mans and pay_wayName. The remaining rows use "0". Hidden is
		/// "0" and isPrint is "1" on every row, so switching a column's sorting means changing only
		/// its sortable string.
		/// </summary>
		public List<t_sys_grid_column_setting> Get() {
			// fee_amount is the only right-aligned column and the only one using the amount
			// formatter. sheet_no uses sheetNo, while the two date columns, work_date and
			// pay_date, use the date formatter but remain left-aligned like the text columns.
			var columns = new List<t_sys_grid_column_setting>() {
				#region List columns
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "branch_no", title = "分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "fee_code", title = "收支类别编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "fee_name", title = "收支类别名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "sheet_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "fee_amount", title = "金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "order_mans", title = "经手人", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "pay_wayName", title = "付款方式", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "work_date", title = "审核日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "pay_date", title = "付款日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "memo", title = "备注", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisDetail", field = "source_sheet", title = "费用来源", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = ""},
					#endregion
			};
			// Returns the list as built, ending with source_sheet at orderIndex 13. Widths are 90
			// for most columns, 120 for the name and source columns, and 140 for sheet_no.
			return columns;
		}
	}
}
