/*
 * Builds the grid column layout for an item-level consumption detail report, keyed by branch,
 * member card and flow number. Get has no parameters and shares no state, and each call creates a
 * new list of seventeen t_sys_grid_column_setting records. Identity and text columns are
 * left-aligned with no formatter. The quantity column uses the formatter key "qty", and the price
 * and money columns use "amount"; all of these are right-aligned. oper_date is the only centered
 * column and the only one using "datetime".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings. Every record carries the flag string
	/// "RptOldSaveComsumItemDetail", which matches the class name only because the same text is
	/// written out in each entry.
	/// </summary>
	public class RptOldSaveComsumItemDetail : IColumnSettings
	{
		/// <summary>
		/// Produces the full column set on each call and cannot return an empty or null list.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// orderIndex does not track list position past the first few entries. The values are 0
			// through 7 for the early columns, then 11, 12 and 14 through 19. For example,
			// item_clsno is the tenth record but has orderIndex 11. Widths are 100 except flow_no
			// at 150 and oper_date at 130. Each entry has sortable "1", hidden "0", checkbox "0"
			// and isPrint "1", so a change to one column's behaviour means editing that record's
			// strings directly.
			var settings = new List<t_sys_grid_column_setting>(){
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="branch_no", title="分店编码", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="branch_name", title="分店名称", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="card_id", title="会员ID", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="card_no", title="会员卡号", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="vip_name", title="会员名称", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="flow_no", title="单号", width=150,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="item_no", title="货号", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="item_name", title="品名", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="item_subno", title="自编码", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="item_clsno", title="类别", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="item_brand", title="品牌", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="oper_date", title="消费时间", width=130,  align="center", halign ="center", formatter="datetime",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="sale_qnty", title="数量", width=100,  align="right", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="sale_price", title="销售价格", width=100,  align="right", halign ="center", formatter="amount",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=16, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="sale_money", title="销售金额", width=100,  align="right", halign ="center", formatter="amount",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=17, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="pay_money", title="付款金额", width=100,  align="right", halign ="center", formatter="amount",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=18, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldSaveComsumItemDetail", field="fakabranch_no", title="发卡门店", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=19, editable="", operId=""},
		};
			// Returned unsorted, in the order the records are written above.
			return settings;
		}
	}
}
