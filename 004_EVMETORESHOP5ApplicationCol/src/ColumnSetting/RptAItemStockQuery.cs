/*
 * Supplies the fixed grid column layout for the item stock query report through the
 * IColumnSettings Get method. Each call returns eighteen new t_sys_grid_column_setting rows, takes
 * no inputs and keeps no shared state. Each row names a data field, title, width, alignment,
 * formatter and string switches, and every row carries the flag "RptAItemStockQuery", the same
 * text as the class name.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
	/// <summary>
	///商品库存查询
	/// </summary>
	public class RptAItemStockQuery : IColumnSettings {
		/// <summary>
		/// A fresh list and fresh row objects are built on every call, so edits a caller makes to
		/// the returned rows do not carry over to later calls. The switches are strings: sortable,
		/// hidden and checkbox are "0" on every row, and isPrint is "1" on every row. Headers are
		/// centred throughout.
		/// </summary>
		public List<t_sys_grid_column_setting> Get() {
			// Order indexes run from 0 to 12 without gaps, covering the branch, combined-sale
			// item, item, code, unit, size and quantity columns. They then jump to 19 for
			// item_clsno and continue to 23, so the list stays in ascending orderIndex order. The
			// three quantity columns, stock_qty, large_qty and purchase_spec, are the only
			// right-aligned rows and the only ones with a formatter, qty; every other row is
			// left-aligned with an empty formatter.
			var columns = new List<t_sys_grid_column_setting>() {
				#region List columns
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "branch_no", title = "分店编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "branch_name", title = "分店名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "comb_item_no", title = "混售商品货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "comb_item_name", title = "混售商品品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_rem", title = "助记码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "stock_qty", title = "库存数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "large_qty", title = "箱装数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "purchase_spec", title = "进货规格", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemStockQuery", field = "branch_clsno", title = "区域编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = ""},
					#endregion
			};
			// Returns the built list directly, with branch_clsno at orderIndex 23 as the last
			// column. Widths range from 60 for unit_no and item_size up to 130 for comb_item_name
			// and item_name. The code columns use 110, and the category, brand and area columns
			// use 80.
			return columns;
		}
	}
}
