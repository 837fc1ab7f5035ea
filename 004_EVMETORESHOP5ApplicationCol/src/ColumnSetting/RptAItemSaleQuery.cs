/*
 * Supplies the fixed grid column layout for the item sales ledger report. A single parameterless
 * Get call returns thirty t_sys_grid_column_setting rows, each carrying a data field name, a
 * display title, a pixel width, cell and header alignment, a formatter name and several string
 * switches. Nothing is read from outside and no state is kept between calls, so the result depends
 * only on the literals below. The class is reached through the IColumnSettings contract, and the
 * list is already in ascending orderIndex order, so no separate sort is needed to display it.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
	/// <summary>
	///商品销售流水账
	/// </summary>
	public class RptAItemSaleQuery : IColumnSettings {
		/// <summary>
		/// Get has no inputs and builds everything inline, so it cannot fail on bad data. Each call
		/// constructs a new list and new setting objects, so a caller may change widths, titles or
		/// switches on the returned rows without affecting what the next call returns. The
		/// boolean-like options are strings, not bools: sortable, hidden and checkbox are "0" on
		/// every row here, and isPrint is "1" on every row. Any new row should follow the same
		/// string form to stay consistent with its neighbours.
		/// </summary>
		public List<t_sys_grid_column_setting> Get() {
			// Rows appear in display order, with orderIndex rising from 0 to 34, but the values
			// are not contiguous. After sale_qty at 9, the next row, produce_date, is 15, so 10
			// through 14 are unused. Because each value is larger than the one before it, sorting
			// by orderIndex leaves the list order unchanged. Formatter names follow the data:
			// flow_no uses sheetNo, oper_date uses datetime, produce_date and valid_date use date,
			// sale_qty uses qty and discount uses percent. The two numeric columns are
			// right-aligned, the three date columns are centred, all other cells are left-aligned,
			// and every header is centred.
			var columns = new List<t_sys_grid_column_setting>() {
				#region List columns
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "sell_way", title = "销售方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "flow_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "branch_no", title = "仓库编号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "branch_name", title = "仓库名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "oper_date", title = "销售时间", width = 150, align = "center", halign = "center", formatter = "datetime", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "sale_qty", title = "数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "produce_date", title = "生产日期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "valid_date", title = "有效期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "vip_no", title = "会员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "card_no", title = "会员卡号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "vip_name", title = "会员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "oper_id", title = "收银员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "oper_name", title = "收银员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "sale_man", title = "营业员编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "sale_name", title = "营业员名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "ret_memo", title = "退货原因", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "discount", title = "折扣", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "spec_name", title = "折扣类型", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "supcust_no", title = "供应商编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "sup_name", title = "供应商名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 33, editable = "", operId = ""},
					new t_sys_grid_column_setting {flag = "RptAItemSaleQuery", field = "memo", title = "备注", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, editable = "", operId = ""},
					#endregion
			};
			// Returns the same list object that was just built, with nothing cached or copied. All
			// thirty rows, from sell_way to memo, carry the flag "RptAItemSaleQuery", which is the
			// same text as the class name, so every row from this method shares one key value.
			// Widths run from 60 for the unit and size columns up to 150 for the order number and
			// sale time columns. Member, cashier, salesperson, discount and supplier columns use
			// 80, except sup_name, which uses 130.
			return columns;
		}
	}
}
