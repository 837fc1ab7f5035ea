/*
 * Supplies the default print-grid columns for a per-branch item sales report that also carries
 * supplier, brand, category, branch stock, reference prices and gross profit. Get assembles a new
 * list of PrintGridColumnDTO values on every call and holds no state. The first twelve columns are
 * left-aligned text with no formatter, and the remaining seven are right-aligned numbers.
 */
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting {
	/// <summary>
	/// Reached through IPrintSettings. The class holds no fields, so its instances are
	/// interchangeable.
	/// </summary>
	public class RptGoodSalesBranch : IPrintSettings {
		/// <summary>
		/// Builds the list from literals alone, so callers get an independent list and independent
		/// column objects each time.
		/// </summary>
		public System.Collections.Generic.List<PrintGridColumnDTO> Get() {
			// orderIndex matches list position from 0 to 18. The code and name columns for branch,
			// item and supplier use widths 108 and 142. Both price and sale_price are tagged
			// amount, sale_qty and stock_qty use qty, and avg_rate uses percent. Every entry keeps
			// temp_no -1, hidden false, halign center and sum "0".
			System.Collections.Generic.List<PrintGridColumnDTO> retVal = new System.Collections.Generic.List<PrintGridColumnDTO>(){
			new PrintGridColumnDTO(){temp_no=-1, field="branch_no",title="门店编码",hidden=false,width=108, orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="branch_name",title="门店名称",hidden=false,width=142, orderIndex=1,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_no",title="货号",hidden=false,width=108, orderIndex=2,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_name",title="品名",hidden=false,width=142, orderIndex=3,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_size",title="规格",hidden=false,width=80, orderIndex=4,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="unit_no",title="单位",hidden=false,width=80, orderIndex=5,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="supcust_no",title="供应商",hidden=false,width=108, orderIndex=6,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="sup_name",title="供应商名称",hidden=false,width=142, orderIndex=7,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_brand",title="品牌编码",hidden=false,width=80, orderIndex=8,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="brand_name",title="品牌名称",hidden=false,width=108, orderIndex=9,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=80, orderIndex=10,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=108, orderIndex=11,align="left",halign="center",formatter="",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="sale_qty",title="销售数量",hidden=false,width=80, orderIndex=12,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="sale_amt",title="销售金额",hidden=false,width=80, orderIndex=13,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="stock_qty",title="门店库存",hidden=false,width=80, orderIndex=14,align="right",halign="center",formatter="qty",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="price",title="参考进价",hidden=false,width=70, orderIndex=15,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="sale_price",title="参考售价",hidden=false,width=70, orderIndex=16,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="avg_profitamt",title="毛利",hidden=false,width=90, orderIndex=17,align="right",halign="center",formatter="amount",sum="0"}, 
			new PrintGridColumnDTO(){temp_no=-1, field="avg_rate",title="毛利率",hidden=false,width=70, orderIndex=18,align="right",halign="center",formatter="percent",sum="0"}
		};
			// The list goes back as built, with no sorting or filtering.
			return retVal;
		}
	}
}
