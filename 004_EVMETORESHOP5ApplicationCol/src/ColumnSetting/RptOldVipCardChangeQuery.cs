/*
 * Builds the grid column layout for a member card change query. It shows the original card's id,
 * number and level, the operation type, the new card number, and the member's name, operation date
 * and branch. It also shows consumption and points totals. Get creates a new list of twelve
 * t_sys_grid_column_setting records per call and keeps nothing between calls. orderIndex here
 * matches list position, unlike some sibling layouts.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings. Each record's flag is the literal text
	/// "RptOldVipCardChangeQuery".
	/// </summary>
	public class RptOldVipCardChangeQuery : IColumnSettings
	{
		/// <summary>
		/// Returns twelve records with no inputs, so there is no null or empty case.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// orderIndex runs 0 to 11 without gaps, so record n has orderIndex n. For example,
			// oper_date is the seventh record and has orderIndex 6. Every width is 100. oper_date
			// is the only centered column and uses formatter "date". consum_amt uses "amount",
			// dec_num and acc_num use "qty", and consum_count has no formatter. All remaining
			// columns are left-aligned, and all have sortable "1" and hidden "0".
			var settings = new List<t_sys_grid_column_setting>(){
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="card_id", title="原卡ID", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="card_no", title="原卡号", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="type_name", title="原卡等级", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="oper_des", title="操作类型", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="new_cardno", title="新卡号", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="vip_name", title="姓名", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="oper_date", title="操作日期", width=100,  align="center", halign ="center", formatter="date",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="branch_name", title="分店名称", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="consum_amt", title="消费总额", width=100,  align="left", halign ="center", formatter="amount",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="consum_count", title="消费次数", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="dec_num", title="已用积分", width=100,  align="left", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptOldVipCardChangeQuery", field="acc_num", title="累计积分", width=100,  align="left", halign ="center", formatter="qty",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
		};

			// Handed back as built, with no sorting step.
			return settings;
		}
	}
}
