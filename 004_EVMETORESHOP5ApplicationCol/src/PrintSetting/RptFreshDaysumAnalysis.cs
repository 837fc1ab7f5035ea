/*
 * Supplies the default print-grid columns for a daily summary report grouped by branch, item
 * category and date. It covers opening and closing stock, purchases, transfers in and out, sales
 * and losses. Get builds a new list of PrintGridColumnDTO values on each call and keeps no state.
 * Text columns come first, and the numeric columns after them each carry a formatter key.
 */
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
	/// <summary>
	/// Exposes this layout through IPrintSettings. The class has no fields, so one instance may be
	/// reused freely.
	/// </summary>
	public class RptFreshDaysumAnalysis : IPrintSettings {
		/// <summary>
		/// Builds its result purely from literals, so every call returns an independent list whose
		/// entries can be edited without touching later results.
		/// </summary>
		public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
			// Here orderIndex runs 0 to 20 in step with list position. The five text columns up to
			// and including oper_date are left-aligned with an empty formatter. The rest are
			// right-aligned, using qty for quantities, amount for money values and percent for
			// lost_rate. Quantity and rate columns are 80 wide and amount columns 90, so each
			// qty/amt pair reads as a matching couple. All entries share temp_no -1, hidden false
			// and sum "0".
			System.Collections.Generic.List<PrintGridColumnDTO> retVal = new System.Collections.Generic.List<PrintGridColumnDTO>(){
			new PrintGridColumnDTO(){temp_no=-1, field="branch_no",title="分店编码",hidden=false,width=70, orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="branch_name",title="分店名称",hidden=false,width=100, orderIndex=1,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=70, orderIndex=2,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=100, orderIndex=3,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="oper_date",title="日期",hidden=false,width=80, orderIndex=4,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="init_qty",title="期初库存",hidden=false,width=80, orderIndex=5,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="init_amt",title="期初金额",hidden=false,width=90, orderIndex=6,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="settle_qty",title="期末库存",hidden=false,width=80, orderIndex=7,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="settle_amt",title="期末金额",hidden=false,width=90, orderIndex=8,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="pi_qty",title="采购数量",hidden=false,width=80, orderIndex=9,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="pi_amt",title="采购金额",hidden=false,width=90, orderIndex=10,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mi_qty",title="调入数量",hidden=false,width=80, orderIndex=11,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mi_amt",title="调入金额",hidden=false,width=90, orderIndex=12,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mo_qty",title="调出数量",hidden=false,width=80, orderIndex=13,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mo_amt",title="调出金额",hidden=false,width=90, orderIndex=14,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="sale_qty",title="销售数量",hidden=false,width=80, orderIndex=15,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="sale_amt",title="销售金额",hidden=false,width=90, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="lost_qty",title="损耗数量",hidden=false,width=80, orderIndex=17,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="lost_amt",title="损耗金额",hidden=false,width=90, orderIndex=18,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="lost_rate",title="损耗率",hidden=false,width=80, orderIndex=19,align="right",halign="center",formatter="percent",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="avg_lost_qty",title="日均损耗",hidden=false,width=80, orderIndex=20,align="right",halign="center",formatter="qty",sum="0"}
		};
			// Returned unsorted and unfiltered, in the order written above.
			return retVal;
		}
	}
}
