/*
 * Builds the grid column layout for a payment flow report centred on coupon payments. The columns
 * cover branch, flow number, sale time, accounting date, sale and payment method, and the original
 * amount before discount. They also cover the coupon deduction, member details, the coupon code in
 * pay_card and the order's received amount in coupon_pay_amount. Get keeps no state and creates a
 * new list of fourteen t_sys_grid_column_setting records on each call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings. The flag "RptPayFlowDY" is repeated as a literal in every
	/// record.
	/// </summary>
	public class RptPayFlowDY : IColumnSettings
	{
		/// <summary>
		/// Returns fourteen records. The method takes no input and its result is never empty.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
            // orderIndex runs 0 to 13 in list order. account_date is the only column with sortable
            // "0" and is centered with no formatter. flow_no uses formatter "sheetNo" and
            // oper_date uses "datetime". The three money columns use "amount" and are
            // right-aligned. Widths range from 80 to 150; flow_no is the widest at 150, with
            // oper_date and sale_amount at 140.
            var settings = new List<t_sys_grid_column_setting>(){
 			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="branch_no", title="分店编码", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="branch_name", title="分店名称", width=130,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="flow_no", title="单号", width=150,  align="left", halign ="center", formatter="sheetNo",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="oper_date", title="销售时间", width=140,  align="center", halign ="center", formatter="datetime",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="account_date", title="记账日期", width=80,  align="center", halign ="center", formatter="",editor="",  sortable ="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="sell_way", title="销售方式", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="pay_name", title="付款方式", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="sale_amount", title="原交易金额（折扣前）", width=140,  align="right", halign ="center", formatter="amount",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="pay_amount", title="购物券抵扣金额", width=100,  align="right", halign ="center", formatter="amount",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="card_id", title="会员ID", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="card_no", title="会员卡号", width=100,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="vip_name", title="会员名称", width=80,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="pay_card", title="抖音券码", width=120,  align="left", halign ="center", formatter="",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="", operId=""},
			new t_sys_grid_column_setting{ flag="RptPayFlowDY", field="coupon_pay_amount", title="抖音来客订单实收", width=120,  align="right", halign ="center", formatter="amount",editor="",  sortable ="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="", operId=""},
		};
			// Returned in declaration order.
			return settings;
		}
	}
}
