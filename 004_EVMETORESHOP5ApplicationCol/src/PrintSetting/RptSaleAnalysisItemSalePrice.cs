/*
 * Supplies the fixed column layout for a printable item sales analysis grid, with selling and
 * return prices per item, through IPrintSettings. Get builds a new list of 32 PrintGridColumnDTO
 * entries on each call and returns it, and nothing is cached or shared between calls.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptSaleAnalysisItemSalePrice : IPrintSettings
    {
        /// <summary>
        /// Columns fall into groups: item identity; sale, return and gift quantities and amounts;
        /// subtotals with the untaxed amount and tax split out; supplier and purchase price; then
        /// item attributes such as sub-code, status, unit, category, size, brand and item type.
        /// Text columns are left aligned with an empty formatter. Numeric ones are right aligned
        /// with "qty", "amount" or "rate", and sale_tax is the only column that uses "rate".
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List position and orderIndex do not agree here. sale_price, ret_price and sale_amt
            // all have 4, while sale_qty has 3 even though it is listed after the first two.
            // Indexes 10, 13 and 14 are each shared as well (sum_qty/large_qty;
            // tax_amt/main_supcust/sup_name; price/not_tax_price), and the numbering jumps from 25
            // to 37. Ordering by orderIndex alone therefore leaves the tied columns unordered, so
            // check each changed index against its neighbours. Only item_clsno and item_brand are
            // hidden, while their name columns stay visible.
            List<PrintGridColumnDTO> grids = new List<PrintGridColumnDTO>()
			{
				new PrintGridColumnDTO(){ temp_no=-1, field="item_no", title="货号", hidden=false, width=180, orderIndex=1, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_name", title="品名", hidden=false, width=130, orderIndex=2, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sale_price", title="售价", hidden=false, width=100, orderIndex=4, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="ret_price", title="退货价", hidden=false, width=100, orderIndex=4, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sale_qty", title="销售数量", hidden=false, width=90, orderIndex=3, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt", title="销售金额", hidden=false, width=100, orderIndex=4, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="ret_qty", title="退货数量", hidden=false, width=100, orderIndex=5, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="ret_amt", title="退货金额", hidden=false, width=100, orderIndex=6, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="giv_qty", title="赠送数量", hidden=false, width=100, orderIndex=7, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="giv_amt", title="赠送金额", hidden=false, width=100, orderIndex=8, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sum_qty", title="数量小计", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="large_qty", title="箱数小计", hidden=false, width=80, orderIndex=10, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sum_amt", title="金额小计", hidden=false, width=80, orderIndex=11, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="not_tax_amt", title="不含税金额", hidden=false, width=80, orderIndex=12, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="tax_amt", title="税额", hidden=false, width=80, orderIndex=13, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="main_supcust", title="供应商编码", hidden=false, width=80, orderIndex=13, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sup_name", title="供应商名称", hidden=false, width=100, orderIndex=13, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="price", title="进价", hidden=false, width=80, orderIndex=14, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="not_tax_price", title="不含税进价(参考)", hidden=false, width=110, orderIndex=14, align="right", halign="center", formatter="amount", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sale_tax", title="税率", hidden=false, width=80, orderIndex=15, align="right", halign="center", formatter="rate", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_subno", title="自编码", hidden=false, width=100, orderIndex=16, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_subname", title="简称", hidden=false, width=90, orderIndex=17, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="sale_flag", title="商品状态", hidden=false, width=90, orderIndex=18, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="unit_no", title="单位", hidden=false, width=60, orderIndex=19, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno", title="类别编码", hidden=true, width=80, orderIndex=20, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname", title="类别名称", hidden=false, width=80, orderIndex=21, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_size", title="规格", hidden=false, width=80, orderIndex=22, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_brand", title="品牌编码", hidden=true, width=80, orderIndex=23, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_brandname", title="品牌名称", hidden=false, width=80, orderIndex=24, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="combine_sta", title="商品类型", hidden=false, width=80, orderIndex=25, align="left", halign="center", formatter="", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_sale_price", title="档案零售价", hidden=false, width=80, orderIndex=37, align="right", halign="center", formatter="qty", sum="0" },
				new PrintGridColumnDTO(){ temp_no=-1, field="item_supcust", title="第三方编码", hidden=false, width=10, orderIndex=38, align="left", halign="center", formatter="", sum="0" }
			};

            // The list is newly built per call, so changing a returned entry does not alter what
            // later calls return.
            return grids;
        }
    }
}
