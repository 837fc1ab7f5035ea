/*
 * Defines the grid columns for the promotion sales summary report through one IColumnSettings
 * class. Its Get method returns a newly built list of 16 t_sys_grid_column_setting rows under the
 * flag "RptPromotionSumQuery". Each row spells out every property: field, title, width, alignment,
 * formatter, sortable, hidden, checkbox, isPrint and orderIndex, with flags stored as the strings
 * "0" and "1". No state is kept between calls, so callers may change the returned list freely.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
	using System.Collections.Generic;
	using EVMETOR.ESHOP5.Domain;
	using EVMETOR.ESHOP5.Entity;
	/// <summary>
	/// The columns cover branch, item, sold quantity, gross-margin rate at original price and at
	/// selling price, special-price type, promotion scope and mode, plan number, category and
	/// brand.
	/// </summary>
	public class RptPromotionSumQuery : IColumnSettings{

			/// <summary>
			/// Takes no input and has no branches, so every call yields the same rows. List
			/// position and orderIndex do not match one-to-one: the indexes run 0 to 5, then 12
			/// three times (sale_profit, spec_profit, spec_name), then 13 to 19, leaving 6 to 11
			/// unused.
			/// </summary>
			public List<t_sys_grid_column_setting> Get() {
				// sale_qnty uses the "qty" formatter and the two margin columns use "percent", all
				// three right-aligned; the remaining rows are left-aligned text with no formatter.
				// plan_no is the only row with isPrint "0", and item_name the only one with
				// checkbox "" instead of "0". Every row is sortable "1" and hidden "0".
				var x = new List<t_sys_grid_column_setting> {   
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "branch_no", title = "分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "branch_name", title = "分店名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "item_no", title = "货号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "item_name", title = "品名", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "sale_qnty", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "sale_profit", title = "原价毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "spec_profit", title = "售价毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "spec_name", title = "特价类型", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "range_name", title = "促销范围", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "rule_describe", title = "促销模式", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "plan_no", title = "促销编号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 15, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "item_clsno", title = "类别编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "item_clsname", title = "类别", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "item_brand", title = "品牌编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
new t_sys_grid_column_setting { flag = "RptPromotionSumQuery", field = "item_brandname", title = "品牌", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" }				};
				// The flag literal is repeated in each row, so renaming the view key means editing
				// all 16 rows.
				return x;
			}
}
}
