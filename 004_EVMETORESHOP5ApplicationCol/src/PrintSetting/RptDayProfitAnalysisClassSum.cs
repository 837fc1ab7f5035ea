/*
 * Supplies the print columns for the daily gross profit analysis by category share (类别占比) through
 * IPrintSettings. Get builds a new list of 13 PrintGridColumnDTO entries on each call. Branch,
 * date, area and category keys come first, then sales quantity, amount, cost, gross profit, margin
 * and the sales adjustment (扣补) amount. No state is held, so every call yields the same set of
 * columns.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 每日毛利分析（类别占比）打印设置
    /// </summary>
    public class RptDayProfitAnalysisClassSum : IPrintSettings
    {
        /// <summary>
        /// 打印设置
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // A new list per call keeps caller edits, such as hidden flags or widths changed for
            // one print, from reaching other calls.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Every entry has temp_no -1, hidden false, halign "center" and sum "0". The
                    // seven key columns are left-aligned with widths from 60 (branch_no) to 120
                    // (branch_name, branch_clsname); oper_date is the only key column with a
                    // formatter ("date"). The six measure columns are right-aligned at width 80,
                    // using "qty" for so_qty, "percent" for avg_percent and "amount" for the other
                    // four. orderIndex goes 0 to 6 for the keys and then 8 to 13 for the measures,
                    // so 7 is unused.
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden=false,
                    width=60,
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
                    title="分店",
                    hidden=false,
                    width=120,
                    orderIndex=1,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="oper_date",
                    title="日期",
                    hidden=false,
                    width=80,
                    orderIndex=2,
                    align="left",
                    halign="center",
                    formatter="date",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="branch_clsno",
                    title="区域编码",
                    hidden=false,
                    width=80,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="branch_clsname",
                    title="区域",
                    hidden=false,
                    width=120,
                    orderIndex=4,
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
                    width=85,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="item_clsname",
                    title="类别",
                    hidden=false,
                    width=100,
                    orderIndex=6,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_qty",
                    title="销售数量",
                    hidden=false,
                    width=80,
                    orderIndex=8,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_amt",
                    title="销售金额",
                    hidden=false,
                    width=80,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="avg_cost_amt",
                    title="销售成本",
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
                    field="avg_profit_amt",
                    title="毛利",
                    hidden=false,
                    width=80,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="avg_percent",
                    title="毛利率",
                    hidden=false,
                    width=80,
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="percent",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="kb_sale_amt",
                    title="销售扣补金额",
                    hidden=false,
                    width=80,
                    orderIndex=13,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                }
            };
            // The list is returned in written order, which follows ascending orderIndex. Branch
            // and date come before area and category, and the measures close the list with
            // kb_sale_amt last.
            return list;
        }
    }
}
