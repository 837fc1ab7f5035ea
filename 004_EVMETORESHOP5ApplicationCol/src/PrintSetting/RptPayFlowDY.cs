/*
 * Supplies the default print-grid columns for a payment-flow report built around voucher payments.
 * Its columns cover the store, document number, sale time, booking date, sale and payment method,
 * pre-discount amount, voucher deduction, member details, the voucher code and the amount received
 * on the voucher order. Get creates the whole list on each call, with orderIndex matching list
 * position from 0 to 13.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields, so Get is all this class does as an IPrintSettings.
    /// </summary>
    public class RptPayFlowDY : IPrintSettings
    {
        /// <summary>
        /// A fresh list is built on every call, so callers may reorder, resize or hide columns in
        /// the result without changing what later calls return.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Widths vary from 80 to 150 to suit the content. The document number is 150 wide, and
            // the pre-discount amount, which has the longest header, is 140 wide.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO  {
                  // Every column sets temp_no to -1 and sum to "0". Only oper_date uses the
                  // "datetime" formatter, and it and account_date are the only centered cells. The
                  // four money columns are right-aligned with the "amount" formatter, and all
                  // other cells align left.
                  temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=130,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="flow_no",title="单号",hidden=false,width=150,orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="oper_date",title="销售时间",hidden=false,width=140,orderIndex=3,align="center",halign="center",formatter="datetime",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="account_date",title="记账日期",hidden=false,width=80,orderIndex=4,align="center",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="sell_way",title="销售方式",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="pay_name",title="付款方式",hidden=false,width=80,orderIndex=6,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="sale_amount",title="原交易金额（折扣前）",hidden=false,width=140,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="pay_amount",title="购物券抵扣金额",hidden=false,width=100,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=80,orderIndex=11,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="pay_card",title="抖音券码",hidden=false,width=120,orderIndex=12,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="coupon_pay_amount",title="抖音来客订单实收",hidden=false,width=120,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"
                }
            };
            // Returns 14 visible columns.
            return list;
        }
    }
}
