/*
 * Supplies the column layout for a cashier item report through IPrintSettings. Get builds a fresh
 * list of 14 PrintGridColumnDTO entries on each call. The list starts with area, category, branch
 * and cashier code and name pairs, followed by sales, return and gift quantities and amounts and a
 * closing amount subtotal. The class has no fields, so the result depends only on the literals
 * below.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings by returning a constant column list; with no constructor logic or
    /// shared state, any instance gives the same result.
    /// </summary>
    public class RptCashierBillItem : IPrintSettings
    {
        /// <summary>
        /// Each call allocates a new list, so callers may change widths or visibility on the
        /// returned entries without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are written in ascending orderIndex, 0 to 12 and then 14; no entry uses 13,
            // which places the gap between send_qty and real_amt. The first two columns bind the
            // fields item_no and item_name under the titles area code and area name.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // Common to all 14 entries: temp_no -1, hidden false, halign "center" and sum
                    // "0". Code and name columns are left-aligned with an empty formatter.
                    // Quantity columns (sale_qty, ret_qty, send_qty) use "qty" at width 80, and
                    // money columns (sale_amt, ret_amt, real_amt) use "amount" at width 100; both
                    // kinds are right-aligned.
                    temp_no=-1,
                    field="item_no",
                    title="区域编码",
                    hidden= false,
                    width= 80,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="item_name",
                    title="区域名称",
                    hidden= false,
                    width= 100,
                    orderIndex=1,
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
                    hidden= false,
                    width= 80,
                    orderIndex=2,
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
                    hidden= false,
                    width= 100,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden= false,
                    width= 80,
                    orderIndex=4,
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
                    hidden= false,
                    width= 100,
                    orderIndex=5,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="oper_id",
                    title="收银员编码",
                    hidden= false,
                    width= 80,
                    orderIndex=6,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="oper_name",
                    title="收银员名称",
                    hidden= false,
                    width= 100,
                    orderIndex=7,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sale_qty",
                    title="销售数量",
                    hidden= false,
                    width= 80,
                    orderIndex=8,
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
                    hidden= false,
                    width= 100,
                    orderIndex=9,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="ret_qty",
                    title="退货数量",
                    hidden= false,
                    width= 80,
                    orderIndex=10,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="ret_amt",
                    title="退货金额",
                    hidden= false,
                    width= 100,
                    orderIndex=11,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                 new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="send_qty",
                    title="赠送数量",
                    hidden= false,
                    width= 80,
                    orderIndex=12,
                    align="right",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="real_amt",
                    title="金额小计",
                    hidden= false,
                    width= 100,
                    orderIndex=14,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },

            };
            // The returned list keeps the written order, with each code column directly before its
            // name column and the measures after all key columns.
            return list;
        }
    }
}
