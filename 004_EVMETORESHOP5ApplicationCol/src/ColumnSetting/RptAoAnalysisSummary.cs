/*
 * Supplies the fixed grid column layout for the income and expense summary report. Get returns six
 * new rows flagged "RptAoAnalysisSummary", takes no inputs and keeps no shared state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
	/// <summary>
	///收支表统计
	/// </summary>
	public class RptAoAnalysisSummary : IColumnSettings {
		/// <summary>
		/// Compared with the detail layout, the amount column here is bound to sheet_amount_out
		/// instead of fee_amount, and the fee code and fee name columns are right-aligned.
		/// </summary>
		public List<t_sys_grid_column_setting> Get() {
			// Only fee_name and sheet_amount_out have sortable set to "1". The orderIndex values
			// run 0, 1, 5, 6, 8, 9, which keeps the list in ascending order.
			var columns = new List<t_sys_grid_column_setting>() {
				#region List columns
					new t_sys_grid_column_setting {flag = "RptAoAnalysisSummary", field = "branch_no", title = "分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisSummary", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisSummary", field = "fee_code", title = "收支类别编码", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisSummary", field = "fee_name", title = "收支类别名称", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisSummary", field = "sheet_amount_out", title = "金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAoAnalysisSummary", field = "source_sheet", title = "费用来源", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
					#endregion
			};
			// Returns the six rows as built, ending with source_sheet.
			return columns;
		}
	}
}
