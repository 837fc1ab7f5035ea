/*
 * Builds the default print column layout for a profit analysis report whose rows are keyed by
 * branch, and hands it out through the IPrintSettings Get method as a list of PrintGridColumnDTO.
 * Each call constructs a new list of 39 column definitions, with orderIndex running from 0 to 38
 * and no gaps. The first ten columns hold identifying text (branch, supplier, category, item,
 * size, unit). The other 29 hold figures for profit, cost, sales, loss, POS, wholesale, average
 * price, stock and master-file price. Every column shares temp_no -1, hidden false, halign
 * "center" and sum "0".
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with a single Get and declares no fields, so instances are
    /// interchangeable and a call never depends on earlier calls or on call order. Compare it with
    /// RptFreshProfitAnalysisItem below. This variant adds branch_no and branch_name at orderIndex
    /// 0 and 1, and it binds the 成本金额 column at orderIndex 12 to cost_amt where the item variant
    /// uses avg_cost_amt. Every other entry matches position for position in field, title, width,
    /// alignment, formatter and orderIndex. A change meant for both reports therefore has to be
    /// made in both lists.
    /// </summary>
    public class RptFreshProfitAnalysisBranch : IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // The collection initializer runs on every call, so each caller gets its own list and
            // its own DTO objects. Editing a returned column, for instance flipping hidden or
            // changing width, cannot carry over into a later Get. Entries are written in ascending
            // orderIndex, so list position and orderIndex agree: the sixth entry, item_clsname,
            // has orderIndex 5. Inserting a column mid-list means raising every later orderIndex
            // by one to keep that match. Widths add up to 925 across the ten text columns and 2630
            // across the 29 numeric ones, 3555 in total.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // temp_no, hidden, halign and sum take the same values on every column in this
                    // list, so only field, title, width, orderIndex, align and formatter tell
                    // columns apart. field holds the snake_case data name and title the header
                    // text shown for it, for example branch_no with 分店编码. Text columns use align
                    // "left" with an empty formatter. Numeric columns use align "right" with one
                    // of four formatter keys: "amount" on 16 columns such as sale_amt, "percent"
                    // on 5 such as avg_rate, "qty" on 4 such as pos_qty, and "price" on 4 such as
                    // in_price. Together these make the 29 numeric columns.
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden=false,
                    width=70,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="branch_name",
                    title="分店名称",
                    hidden=false,
                    width=140,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sup_no",
                    title="供应商编码",
                    hidden=false,
                    width=80,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sup_name",
                    title="供应商名称",
                    hidden=false,
                    width=100,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="item_clsno",
                    title="类别编码",
                    hidden=false,
                    width=70,	
                    orderIndex=4,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="item_clsname",
                    title="类别名称",
                    hidden=false,
                    width=100,	
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="item_no",
                    title="货号",
                    hidden=false,
                    width=120,	
                    orderIndex=6,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="item_name",
                    title="品名",
                    hidden=false,
                    width=140,	
                    orderIndex=7,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="item_size",
                    title="规格",
                    hidden=false,
                    width=60,	
                    orderIndex=8,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="unit_no",
                    title="单位",
                    hidden=false,
                    width=45,	
                    orderIndex=9,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="avg_profit_amt",
                    title="毛利",
                    hidden=false,
                    width=80,	
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="avg_rate",
                    title="毛利率",
                    hidden=false,
                    width=80,	
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="cost_amt",
                    title="成本金额",
                    hidden=false,
                    width=90,	
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sale_qty",
                    title="销售数量",
                    hidden=false,
                    width=80,	
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sale_amt",
                    title="销售金额",
                    hidden=false,
                    width=90,	
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="not_tax_sale_amt",
                    title="销售金额（不含税）",
                    hidden=false,
                    width=120,	
                    orderIndex=15,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="kb_sale_amt",
                    title="销售扣补金额",
                    hidden=false,
                    width=90,	
                    orderIndex=16,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="lost_amt",
                    title="损耗金额",
                    hidden=false,
                    width=80,	
                    orderIndex=17,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_qty",
                    title="POS数量",
                    hidden=false,
                    width=80,	
                    orderIndex=18,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_amt",
                    title="POS金额",
                    hidden=false,
                    width=90,	
                    orderIndex=19,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_cost_amt",
                    title="POS成本",
                    hidden=false,
                    width=80,	
                    orderIndex=20,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_profit_amt",
                    title="POS毛利",
                    hidden=false,
                    width=80,	
                    orderIndex=21,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_profit_rate",
                    title="POS毛利率",
                    hidden=false,
                    width=80,	
                    orderIndex=22,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_profit_amt_kb",
                    title="POS毛利（含扣补）",
                    hidden=false,
                    width=120,	
                    orderIndex=23,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_profit_rate_kb",
                    title="POS毛利率（含扣补）",
                    hidden=false,
                    width=130,	
                    orderIndex=24,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_qty",
                    title="批发数量",
                    hidden=false,
                    width=80,	
                    orderIndex=25,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_amt",
                    title="批发金额",
                    hidden=false,
                    width=90,	
                    orderIndex=26,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_cost_amt",
                    title="批发成本",
                    hidden=false,
                    width=80,	
                    orderIndex=27,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_profit_amt",
                    title="批发毛利",
                    hidden=false,
                    width=80,	
                    orderIndex=28,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_profit_rate",
                    title="批发毛利率",
                    hidden=false,
                    width=80,	
                    orderIndex=29,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_profit_amt_kb",
                    title="批发毛利（含扣补）",
                    hidden=false,
                    width=120,	
                    orderIndex=30,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_profit_rate_kb",
                    title="批发毛利率（含扣补）",
                    hidden=false,
                    width=130,	
                    orderIndex=31,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="avg_pos_sale_price",
                    title="POS平均售价",
                    hidden=false,
                    width=90,	
                    orderIndex=32,
                    align="right",
                    halign="center",
                    formatter="price",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="avg_so_sale_price",
                    title="批发平均售价",
                    hidden=false,
                    width=90,	
                    orderIndex=33,
                    align="right",
                    halign="center",
                    formatter="price",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="stock_qty",
                    title="当前库存",
                    hidden=false,
                    width=80,	
                    orderIndex=34,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="stock_amt",
                    title="当前库存金额",
                    hidden=false,
                    width=90,	
                    orderIndex=35,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="in_price",
                    title="档案进价",
                    hidden=false,
                    width=80,	
                    orderIndex=36,
                    align="right",
                    halign="center",
                    formatter="price",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sale_price",
                    title="档案售价",
                    hidden=false,
                    width=80,	
                    orderIndex=37,
                    align="right",
                    halign="center",
                    formatter="price",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="in_amt",
                    title="销量进价金额",
                    hidden=false,
                    width=90,	
                    orderIndex=38,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
            };

            // Returns the list just built, which is never null or empty and always holds all 39
            // columns. No column is hidden, so a consumer that honours hidden shows every one by
            // default. Nothing is cached, so repeated calls each allocate a fresh set of 39 DTOs.
            // The list is not sorted here, but since list order already matches orderIndex, a
            // caller that sorts by orderIndex gets the same sequence.
            return columns;
        }
    }
}
