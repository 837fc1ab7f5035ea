/*
 * Supplies the fixed column layout for the big-category gross profit analysis export, returned as
 * PrintGridColumnDTO entries through the IPrintSettings contract. Get keeps no state and builds
 * the whole list inline, so every call returns the same 25 columns in the same sequence. The
 * branch, category and brand code and name pairs come first. Three blocks of measures follow:
 * overall sales, POS sales and wholesale (so_ prefix), each with quantity, price, amount, cost,
 * gross profit and margin. One sales adjustment (扣补) amount column closes the overall block.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 大类毛利分析-导出设置
    /// </summary>
    public class RptBigSortProfitAnalysis : IPrintSettings
    {
        /// <summary>
        /// 打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list is created on every call, so a caller that reorders, hides or resizes
            // entries changes only its own copy, and the next Get call starts again from these
            // literals. A column is added by appending another initializer with its own field,
            // title and orderIndex. C# collection initializers accept the trailing comma after the
            // last entry, so an entry can be appended without editing the previous one.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry here shares the same constant settings: temp_no -1, halign
                    // "center", hidden false and sum "0". Only field, title, width, align,
                    // formatter and orderIndex differ. Code and name columns leave formatter empty
                    // and align left. Quantity columns use "qty", money columns "amount" and
                    // margin columns "percent". The three unit price columns (avg_price,
                    // pos_sale_price, so_base_price) are set to left alignment, while the other
                    // measure columns are right-aligned. orderIndex climbs from 0 to 32 but is not
                    // contiguous: it runs 0, 1, then 6 to 9, then 14 to 32, so the values in
                    // between are unused.
                    temp_no = -1,
                    field = "branch_no",
                    title = "分店编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 0,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "branch_name",
                    title = "分店",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 1,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsno",
                    title = "类别编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 6,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_clsname",
                    title = "类别",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 7,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_brand",
                    title = "品牌编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 8,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "item_brandname",
                    title = "品牌",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    hidden = false,
                    orderIndex = 9,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "qty",
                    title = "销售数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 14,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "avg_price",
                    title = "平均售价",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 15,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "amt",
                    title = "销售金额",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 16,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "avg_cost_amt",
                    title = "销售成本",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 17,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "avg_profit_amt",
                    title = "销售毛利",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 18,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "avg_percent",
                    title = "销售毛利率",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 19,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "kb_sale_amt",
                    title = "销售扣补金额",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 20,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "pos_qty",
                    title = "POS数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 21,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "pos_sale_price",
                    title = "POS售价",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 22,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "pos_amt",
                    title = "POS金额",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 23,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "pos_cost_amt",
                    title = "POS成本",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 24,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "pos_profit_amt",
                    title = "POS毛利",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 25,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "pos_percent",
                    title = "POS毛利率",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 26,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "so_qty",
                    title = "批发数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    hidden = false,
                    orderIndex = 27,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "so_base_price",
                    title = "批发价",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 28,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "so_amt",
                    title = "批发金额",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 29,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "so_cost_amt",
                    title = "批发成本",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 30,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "so_profit_amt",
                    title = "批发毛利",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    hidden = false,
                    orderIndex = 31,
                    sum = "0"
                },
                new PrintGridColumnDTO
                {
                    temp_no = -1,
                    field = "so_percent",
                    title = "批发毛利率",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    hidden = false,
                    orderIndex = 32,
                    sum = "0"
                },
            };
            // The list is returned as built, with entries in written order, which also follows
            // ascending orderIndex. Branch comes first, then category, then brand, then the
            // overall, POS and wholesale blocks. Widths are 100 or 120 for the six key columns
            // (branch_name alone is 120) and 80 for every measure column.
            return list;
        }
    }
}
