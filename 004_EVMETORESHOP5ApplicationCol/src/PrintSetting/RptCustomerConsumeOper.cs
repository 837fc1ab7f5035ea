/*
 * Supplies the fixed column layout for a printable grid of per-cashier customer-transaction
 * figures, and implements IPrintSettings so that a caller holding only the interface can fetch
 * these columns. Get builds a new list of PrintGridColumnDTO entries on every call and returns it,
 * and no state is kept between calls.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptCustomerConsumeOper : IPrintSettings
    {
        /// <summary>
        /// Returns sixteen columns. Cashier code and name are left aligned and the date is centred,
        /// all with no formatter. The numeric columns are right aligned with formatter "qty",
        /// "amount", "percent" or "price". Every column has temp_no -1, is visible and has sum "0".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex follows list order, running 2 to 11 for the first ten columns and 20 to
            // 25 for the member and walk-in columns. A new column given an index from 12 to 19
            // would fall numerically between those two groups.
            List<PrintGridColumnDTO> grids = new List<PrintGridColumnDTO>()
			{
				new PrintGridColumnDTO(){ temp_no=-1, field="oper_id", title="收银员编码", hidden=false, width=80, orderIndex=2, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="oper_name", title="收银员名称", hidden=false, width=120, orderIndex=3, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="oper_date", title="日期", hidden=false, width=100, orderIndex=4, align="center", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="pos_qty", title="客单数", hidden=false, width=90, orderIndex=5, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="pos_amt", title="客单金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sum_qty", title="客单总数", hidden=false, width=100, orderIndex=7, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sum_amt", title="客单总金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="amt_rate", title="金额占比", hidden=false, width=100, orderIndex=9, align="right", halign="center", formatter="percent", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="qty_rate", title="客单占比", hidden=false, width=100, orderIndex=10, align="right", halign="center", formatter="percent", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="avg_price", title="平均客单价", hidden=false, width=100, orderIndex=11, align="right", halign="center", formatter="price", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="vip_pos_qty", title="会员客单数", hidden=false, width=100, orderIndex=20, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="vip_pos_amt", title="会员销售金额", hidden=false, width=100, orderIndex=21, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="vip_pos_price", title="会员客单价", hidden=false, width=100, orderIndex=22, align="right", halign="center", formatter="price", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="other_pos_qty", title="散客客单数", hidden=false, width=100, orderIndex=23, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="other_pos_amt", title="散客销售金额", hidden=false, width=100, orderIndex=24, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="other_pos_price", title="散客客单价", hidden=false, width=100, orderIndex=25, align="right", halign="center", formatter="price", sum="0" }
			};

            // The list and its entries are created inside Get, so a caller may add, remove or edit
            // them without changing what the next call returns.
            return grids;
        }
    }
}
