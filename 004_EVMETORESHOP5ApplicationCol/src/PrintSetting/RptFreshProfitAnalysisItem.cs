/*
 * Builds the default print column layout for a profit analysis report keyed by item rather than by
 * branch, returned through the IPrintSettings Get method as a new list of PrintGridColumnDTO on
 * each call. Its 37 columns begin with supplier and category identifiers, then item number, name,
 * size and unit. They go on to profit, cost, sales, loss, POS, wholesale, average price, stock and
 * master-file price figures. orderIndex runs from 2 to 38, the same numbers the branch layout
 * gives these fields. Every column shares temp_no -1, hidden false, halign "center" and sum "0".
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with one Get and no fields, so a call never depends on earlier
    /// calls or on which instance is used. Against RptFreshProfitAnalysisBranch, this list has no
    /// branch_no or branch_name entries. It also binds the 成本金额 column at orderIndex 12 to
    /// avg_cost_amt instead of cost_amt. All remaining entries match that list in field, title,
    /// width, alignment, formatter and orderIndex, so an edit meant for both reports has to be
    /// repeated in both.
    /// </summary>
    public class RptFreshProfitAnalysisItem : IPrintSettings
    {
        /// <summary>
        /// 获取打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // The initializer runs afresh on every Get, so each caller owns its list and DTO
            // objects, and changes to them never reach another call. The first entry, sup_no,
            // carries orderIndex 2, and each later entry adds one, reaching 38 at in_amt.
            // orderIndex therefore equals list position plus 2: item_no sits at position 4 and has
            // orderIndex 6. A column inserted mid-list breaks that relation for every entry after
            // it unless their orderIndex values are raised too. Widths total 715 for the eight
            // text columns and 2630 for the 29 numeric ones, 3345 in all.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Only field, title, width, orderIndex, align and formatter vary between
                    // entries here; temp_no, hidden, halign and sum are identical throughout. The
                    // eight text columns, sup_no through unit_no, are left-aligned with an empty
                    // formatter. The 29 figure columns are right-aligned. Sixteen of them use
                    // "amount" (for example avg_cost_amt and lost_amt), five use "percent"
                    // (avg_rate and the four profit_rate columns), four use "qty" (sale_qty,
                    // pos_qty, so_qty, stock_qty) and four use "price" (the two average sale
                    // prices, in_price, sale_price).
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
                    field="avg_cost_amt",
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

            // Returns the freshly built list, which is never null or empty and always holds 37
            // columns, none of them hidden. The lowest orderIndex it contains is 2. Because
            // entries already appear in ascending orderIndex, a caller that sorts by that value
            // keeps the same sequence. Nothing is cached, so every call allocates a new set of
            // DTOs.
            return columns;
        }
    }
}
