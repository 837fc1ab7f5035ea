/*
 * Supplies the export column layout for the member sales query (会员销售) through IPrintSettings. Get
 * builds and returns a new list of 21 PrintGridColumnDTO entries. Branch, customer and member
 * identity columns come first, then wholesale sale, return and gift figures, then POS sale, return
 * and gift figures, and finally the total quantity and amount. Every entry here has the same
 * width, alignment and orderIndex, so only its position in the list sets it apart in sequence.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Keeps no fields and produces its columns entirely from literals inside Get, so instances
    /// carry no state of their own.
    /// </summary>
    public class RptCustVipSaleQuery : IPrintSettings
    {
        /// <summary>
        /// 会员销售
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Because each call builds a fresh list, edits made by one caller, such as hiding or
            // resizing a column, never reach another call's result. The last entry has no trailing
            // comma, so one must be added after it before appending a further column.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // All 21 entries share temp_no -1, hidden false, width 100, align "left",
                    // halign "center", orderIndex 0 and sum "0". Only field, title and formatter
                    // change. The nine identity columns from branch_no to card_type_name leave
                    // formatter empty. The seven quantity columns (so_qty, ri_qty, send_qty,
                    // pos_qty, pos_ret_qty, pos_send_qty, all_qty) use "qty", and the five amount
                    // columns (so_amt, ri_amt, pos_amt, pos_ret_amt, all_amt) use "amount". Since
                    // orderIndex is 0 throughout, the written sequence is the only order these
                    // entries carry.
                    temp_no=-1,
                    field="branch_no",
                    title="门店编号",
                    hidden=false,
                    width=100,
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
                    title="门店名称",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="supcust_no",
                    title="客户编码",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sup_name",
                    title="客户名称",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="card_id",
                    title="会员ID",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="card_no",
                    title="会员卡号",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="vip_name",
                    title="会员姓名",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="mobile",
                    title="手机号",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="card_type_name",
                    title="会员等级",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_qty",
                    title="批发销售数量",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="so_amt",
                    title="批发销售金额",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="ri_qty",
                    title="批发退货数量",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="ri_amt",
                    title="批发退货金额",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="send_qty",
                    title="批发赠送数量",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_qty",
                    title="POS销售数量",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_amt",
                    title="POS销售金额",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_ret_qty",
                    title="POS退货数量",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_ret_amt",
                    title="POS退货金额",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="amount",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="pos_send_qty",
                    title="POS赠送数量",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="all_qty",
                    title="总销售数量",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="qty",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="all_amt",
                    title="总销售金额",
                    hidden=false,
                    width=100,
                    orderIndex=0,
                    align="left",
                    halign="center",
                    formatter="amount",
                    sum="0"
                }
            };
            // The returned list places the wholesale block (so_, ri_ and send_qty) before the POS
            // block (pos_ prefix). It ends with all_qty and all_amt, titled total sales quantity
            // and total sales amount.
            return list;
        }
    }
}
