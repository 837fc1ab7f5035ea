/*
 * Defines the print column layout for a combined sales and stock query grid. Its columns cover
 * item identifiers, branch, purchasing and record suppliers, category and brand, then cost, retail
 * and POS prices and totals, returns, gifts, subtotals, stock quantity and value, and tax. Get
 * builds a new list of 28 PrintGridColumnDTO entries on each call and returns it through
 * IPrintSettings. No state is shared between calls.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// The class has no members besides Get, so any instance yields the same settings.
    /// </summary>
    public class RptSalesAndStoreQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Every entry has orderIndex 0, so orderIndex gives no order among these columns. List
        /// position is the only ordering information they carry, and inserting a column anywhere in
        /// the list changes the order only through that position.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Every formatter is empty, including the quantity, price, amount and tax-rate
            // columns. Those columns differ from the text columns only by align "right" instead of
            // "left". The other layouts here mark numeric columns with "qty", "price" or "amount"
            // instead. No column is hidden, and every sum is "0".
            var lstData = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1, field="item_no", title="货号", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_barcode", title="批次号", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_subno", title="自编码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_rem", title="助记码", hidden=false, width=90, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_name", title="商品名称", hidden=false, width=140, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="branch_name", title="分店名称", hidden=false, width=140, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="pm_sup_name", title="采购供应商", hidden=false, width=140, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sup_name", title="档案供应商", hidden=false, width=140, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_clsname", title="类别", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_brandname", title="品牌", hidden=false, width=80, orderIndex=0, align="left", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_qty", title="销售数量", hidden=false, width=80, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="price", title="进价", hidden=false, width=80, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="pri_amt", title="进价合计", hidden=false, width=80, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_price", title="零售价(系统定价)", hidden=false, width=120, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_amt", title="零售合计", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="pos_price", title="销售单价(POS销售价)", hidden=false, width=120, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="pos_amt", title="销售合计", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="ret_qty", title="退货数量", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="ret_amt", title="退货金额", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="send_amt", title="赠送金额", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="qty_sum", title="数量小计", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="amt_sum", title="金额小计", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="stock_qty", title="当前库存数量", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="stock_amt", title="库存金额", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="stock_cost_amt", title="库存成本金额", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_tax", title="税率", hidden=false, width=60, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="no_sale_tax_amt", title="不含税金额", hidden=false, width=100, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_tax_amt", title="税额", hidden=false, width=80, orderIndex=0, align="right", halign="center", formatter="" ,sum="0"},
            };

            // The two price columns with the longer headers, sale_price and pos_price, are 120
            // wide, against 60 to 100 for the other numeric columns. Item name, branch and the two
            // supplier columns get 140.
            return lstData;
        }
    }
}
