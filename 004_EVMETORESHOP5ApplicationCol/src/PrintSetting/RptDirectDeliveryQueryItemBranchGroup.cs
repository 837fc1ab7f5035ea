/*
 * Supplies the default print-grid column layout for a report keyed by shipping branch, receiving
 * branch and item, pairing transfer-out and transfer-in quantities, case counts, amounts, unit
 * prices, gift figures, cost and tax. The single Get method builds a fresh list of
 * PrintGridColumnDTO objects on every call and keeps no state, so calls can come in any order and
 * any number of times. Each entry fixes a data field name, a Chinese header title, a width, an
 * orderIndex, body and header alignment, a formatter key and a sum value. Callers reach the layout
 * through the IPrintSettings interface, which the class implements.
 */
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
	/// <summary>
	/// Implementing IPrintSettings lets this layout be requested the same way as the other column
	/// layouts in this namespace. The class has no fields, so one instance can serve any number of
	/// calls and separate instances behave identically.
	/// </summary>
	public class RptDirectDeliveryQueryItemBranchGroup : IPrintSettings {
		/// <summary>
		/// Builds its result from literal values only and allocates new list and column objects
		/// each time. A caller may reorder, hide or resize the returned columns without affecting
		/// the list that a later call returns.
		/// </summary>
		public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
			// The first thirteen entries, branch_no through unit_no, are descriptive text columns:
			// left-aligned with an empty formatter. Every entry after unit_no is numeric and
			// right-aligned, tagged with a formatter key of qty, amount or price by the kind of
			// figure; for example mo_qty uses qty, mo_amt uses amount and mo_sale_price uses
			// price. All entries share temp_no -1, hidden false, halign center and sum "0", so
			// changing one of those shared values means editing every line.
			System.Collections.Generic.List<PrintGridColumnDTO> retVal = new System.Collections.Generic.List<PrintGridColumnDTO>(){
			new PrintGridColumnDTO(){temp_no=-1, field="branch_no",title="发货分店编码",hidden=false,width=80, orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="branch_name",title="发货分店名称",hidden=false,width=120, orderIndex=1,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="d_branch_no",title="收货分店编码",hidden=false,width=80, orderIndex=2,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="d_branch_name",title="收货分店名称",hidden=false,width=120, orderIndex=3,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_no",title="货号",hidden=false,width=110, orderIndex=4,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_name",title="品名",hidden=false,width=130, orderIndex=5,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_subno",title="自编码",hidden=false,width=110, orderIndex=6,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=80, orderIndex=7,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=80, orderIndex=8,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_brand",title="品牌编码",hidden=false,width=80, orderIndex=9,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_brandname",title="品牌名称",hidden=false,width=80, orderIndex=10,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_size",title="规格",hidden=false,width=80, orderIndex=11,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="unit_no",title="单位",hidden=false,width=80, orderIndex=12,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mo_qty",title="调出数量",hidden=false,width=90, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mo_large_qty",title="调出箱数",hidden=false,width=90, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mo_amt",title="调出金额",hidden=false,width=90, orderIndex=15,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mo_sale_price",title="调出单价",hidden=false,width=90, orderIndex=16,align="right",halign="center",formatter="price",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="notax_mo_amt",title="不含税调出金额",hidden=false,width=90, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mo_cost_realamt",title="调出成本金额（实时）",hidden=false,width=120, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mi_qty",title="调入数量",hidden=false,width=90, orderIndex=17,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mi_large_qty",title="调入箱数",hidden=false,width=90, orderIndex=19,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mi_sale_price",title="调入单价",hidden=false,width=90, orderIndex=20,align="right",halign="center",formatter="price",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mi_amt",title="调入金额",hidden=false,width=90, orderIndex=20,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="send_qty_in",title="调入赠送数量",hidden=false,width=90, orderIndex=21,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="send_qty_out",title="调出赠送数量",hidden=false,width=90, orderIndex=22,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="notax_mi_amt",title="不含税调入金额",hidden=false,width=90, orderIndex=23,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mi_cost_realamt",title="调入成本金额（实时）",hidden=false,width=120, orderIndex=23,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="tax_amt",title="税额",hidden=false,width=90, orderIndex=24,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="mosale_total",title="调出售价汇总金额",hidden=false,width=110, orderIndex=25,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="misale_total",title="调入售价汇总金额",hidden=false,width=110, orderIndex=26,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="sale_price",title="参考售价",hidden=false,width=110, orderIndex=27,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="send_amt_in",title="调入赠送金额",hidden=false,width=90, orderIndex=28,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="send_amt_out",title="调出赠送金额",hidden=false,width=90, orderIndex=29,align="right",halign="center",formatter="amount",sum="0"}
		};
			// The list is returned exactly as built, in the order the initializer lists the
			// entries. Nothing here sorts the entries by orderIndex or drops hidden columns.
			return retVal;
		}
	}
}
