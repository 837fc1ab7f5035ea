/*
 * Builds the fixed grid column layout for a historical stock report grouped by branch and item big
 * class. Get takes no input, keeps no state and creates a new list of t_sys_grid_column_setting
 * records on every call, so a caller that edits or reorders the result does not change what the
 * next call returns. Each record links a data field name to a display title, a width, an
 * alignment, a formatter key and several flags stored as the strings "0" or "1". A separate
 * orderIndex value gives each column's position.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{	
	/// <summary>
	/// Implements IColumnSettings through Get. The flag value in each record is a literal copy of
	/// the class name, so renaming the class leaves those strings unchanged.
	/// </summary>
	public class RptHistoricalStockByBigcls : IColumnSettings
	{
		/// <summary>
		/// Returns thirteen records. With no parameters there is no null or empty input to handle,
		/// and the result is never empty.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// The four code and name columns are left-aligned and have no formatter. Every
			// quantity or amount column is right-aligned at width 110 and uses the formatter key
			// "qty" or "amount". orderIndex runs 0 to 3 and then jumps to 6, 9, 11, 13, 16, 18,
			// 20, 21 and 22. Sorting by it keeps this list order, but it is not a list position:
			// the fifth record, init_qty, has orderIndex 6. All entries have sortable "1", hidden
			// "0", checkbox "0" and isPrint "1".
			var settings = new List<t_sys_grid_column_setting>(){
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="branch_no", title="分店编码", width=90,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="branch_name", title="分店名称", width=110,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="item_bigclsno", title="大类编码", width=90,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="item_bigclsname", title="大类名称", width=110,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="init_qty", title="期初数量", width=110,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="pi_qty", title="采购数量", width=110,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="so_qty", title="批发数量", width=110,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="pos_qty", title="pos数量", width=110,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="mi_qty", title="调入数量", width=110,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="mo_qty", title="调出数量", width=110,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="oo_qty", title="其它数量", width=110,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=20, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="oo_amt", title="其它金额", width=110,  align="right", halign ="center", formatter="amount",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=21, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptHistoricalStockByBigcls", field="settle_qty", title="结存数量", width=110,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=22, editable="", operId=""},		
			};
			// The list comes back in declaration order; nothing here sorts it by orderIndex.
			return settings;
		}
	}
}
