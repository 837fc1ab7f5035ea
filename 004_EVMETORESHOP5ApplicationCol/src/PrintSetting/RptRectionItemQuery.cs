/*
 * Defines the print column layout for an item-level query grid covering category, brand, item
 * identity, retail price, subtotals, purchases, returns, sales, gifts, tax and supplier. Get
 * assembles a new list through IPrintSettings on every call, and the class holds no state.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
	public class RptRectionItemQuery : IPrintSettings
	{
		/// <summary>
		/// Builds 23 entries each time, so edits a caller makes to the returned list stay with that
		/// list only.
		/// </summary>
		public List<PrintGridColumnDTO> Get()
		{
			// Formatter follows the data: "price" for sale_price, "qty" for quantities, "amount"
			// for money, and empty for text. Numeric columns are right-aligned and text columns
			// left-aligned. Widths vary per column, for example 196 for item_name against 43 for
			// unit_no. supcust_no is the only entry created with hidden=true. sub_qty and
			// large_qty both use orderIndex 5, so every later entry's orderIndex is one less than
			// its zero-based list position; sub_amt_notax, the 23rd entry at position 22, carries
			// 21.
			var lstData = new List<PrintGridColumnDTO>()
			{
						new PrintGridColumnDTO(){temp_no=-1, field="item_clsname", title="类别名称", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="item_brandname", title="品牌名称", hidden=false, width=90, orderIndex=1, align="left", halign="center", formatter="", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="item_no", title="货号", hidden=false, width=109, orderIndex=2, align="left", halign="center", formatter="", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="item_name", title="品名", hidden=false, width=196, orderIndex=3, align="left", halign="center", formatter="", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="sale_price", title="零售价", hidden=false, width=80, orderIndex=4, align="right", halign="center", formatter="price", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="sub_qty", title="小计数量", hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="qty", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="large_qty", title="小计箱数", hidden=false, width=80, orderIndex=5, align="right", halign="center", formatter="qty", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="sub_amt", title="小计金额", hidden=false, width=80, orderIndex=6, align="right", halign="center", formatter="amount", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="pi_qty", title="进货数量", hidden=false, width=80, orderIndex=7, align="right", halign="center", formatter="qty", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="pi_amt", title="进货金额", hidden=false, width=80, orderIndex=8, align="right", halign="center", formatter="amount", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="return_qty", title="退货数量", hidden=false, width=80, orderIndex=9, align="right", halign="center", formatter="qty", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="return_amt", title="退货金额", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="amount", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="sale_amt", title="销售金额", hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter="amount", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="plus_amt", title="进销差额", hidden=false, width=80, orderIndex=12, align="right", halign="center", formatter="amount", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="give_qty", title="赠送数量", hidden=false, width=80, orderIndex=13, align="right", halign="center", formatter="qty", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="give_amt", title="赠送金额", hidden=false, width=80, orderIndex=14, align="right", halign="center", formatter="amount", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="sub_amt_tax", title="税额", hidden=false, width=80, orderIndex=15, align="right", halign="center", formatter="amount", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="item_subno", title="自编码", hidden=false, width=103, orderIndex=16, align="left", halign="center", formatter="", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="item_size", title="规格", hidden=false, width=60, orderIndex=17, align="left", halign="center", formatter="", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="unit_no", title="单位", hidden=false, width=43, orderIndex=18, align="left", halign="center", formatter="", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="main_supcust", title="供应商", hidden=false, width=120, orderIndex=19, align="left", halign="center", formatter="", sum="0"},
						new PrintGridColumnDTO(){temp_no=-1, field="supcust_no", title="供应商编码", hidden=true, width=120, orderIndex=20, align="left", halign="center", formatter="", sum="0"},
                        new PrintGridColumnDTO(){temp_no=-1, field="sub_amt_notax", title="未税金额", hidden=false, width=80, orderIndex=21, align="right", halign="center", formatter="amount", sum="0"},
			};

			// No entry sets sum to anything but "0", and every entry sets temp_no to -1.
			return lstData;
		}
	}
}
