/*
 * Supplies the fixed column layout for the grid flagged "RptJxcDaySumQuery", through Get, the
 * IColumnSettings method. The 32 columns start with branch, period, item code and item name. Then
 * come opening stock, sales cost and gross profit, followed by a quantity and amount pair for each
 * movement type: purchase, wholesale sale, transfer in, transfer out, pos sale and adjustment.
 * After those come closing stock, then item category, retail price, main supplier and
 * business-mode columns. Each call builds new objects, and nothing is cached or shared between
 * calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using Newtonsoft.Json;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    ///	返回RptJxcDaySumQuery列表字段配置
    /// </summary>
	public class RptJxcDaySumQuery : IColumnSettings
    {
        /// <summary>
        ///	返回RptJxcDaySumQuery列表字段配置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// Entries are listed in orderIndex order 0 to 31, so each index equals its list
			// position. A new column at the end needs index 32 and the same flag string, while
			// inserting one in the middle means renumbering every later entry. The formatter
			// follows the value type: the eight *_qty fields use "qty", the thirteen money fields
			// use "amount", and sale_price alone uses "price". The ten text columns have an empty
			// formatter and align left, while every numeric column aligns right. Every header is
			// centered through halign, and every column is sortable, visible, printable and has no
			// checkbox.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){

			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "branch_no", title = "仓库编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "branch_name", title = "仓库名称", width = 128, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "oper_date", title = "期间", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "item_no", title = "货号", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "item_name", title = "品名", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "init_qty", title = "期初数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "init_amt", title = "期初成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "init_amt2", title = "期初售价金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "avg_cost_amt", title = "销售成本", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "avg_profit_amt", title = "毛利", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "pi_qty", title = "采购数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "pi_amt", title = "采购金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "so_qty", title = "批发销售数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "so_amt", title = "批发销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "mi_qty", title = "调入数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "mi_amt", title = "调入金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "mo_qty", title = "调出数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "mo_amt", title = "调出金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "pos_qty", title = "pos销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "pos_amt", title = "pos销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "oo_qty", title = "调整数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "oo_amt", title = "调整金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "settle_qty", title = "结存数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "settle_amt", title = "结存成本金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 23, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "noset_amt", title = "不含税结存成本", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "settle_amt2", title = "结存售价金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 26, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 27, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "sale_price", title = "零售价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "main_supcust", title = "主供应商编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 29, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "sup_name", title = "主供应商名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptJxcDaySumQuery", field = "item_sup_flag", title = "经营方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, editable = "", operId = "" }			  
			  };

			// The list goes back unchanged, and since Get takes no input and operId is empty in
			// every entry, the layout is the same on every call. Column widths are fixed in the
			// entries, not computed. The widest are item_no and item_name at 160, amount columns
			// sit at 100 or 110, and quantity columns at 80, except so_qty at 100.
			return list;
        }
    }
}
