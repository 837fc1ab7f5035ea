/*
 * Supplies the default print-grid columns for a member payment-flow report. Its columns cover the
 * store, document number, record type, sale time, sale and payment amounts, payment method,
 * exchange rate, member details, cashier and store region. Get builds a new list of
 * PrintGridColumnDTO on each call, and every column is visible.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no state, and Get is its only member.
    /// </summary>
    public class RptPayFlowVipPlus : IPrintSettings
    {
        /// <summary>
        /// Returns a newly built list each time, so edits a caller makes to the columns do not
        /// carry over to later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex jumps from 3 to 5 between memo and oper_date, so from oper_date onward
            // each orderIndex is one more than the column's position in the list. For example,
            // coin_rate sits at position 8 but has orderIndex 9, and the last column has 16 at
            // position 15.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO  {
                  // All columns carry temp_no -1 and sum "0". oper_date is centered with the
                  // "datetime" formatter, the two money columns are right-aligned with "amount",
                  // coin_rate is right-aligned with the "rate" formatter, and every other cell
                  // aligns left under centered headers.
                  temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="flow_no",title="单号",hidden=false,width=150,orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="memo",title="类型",hidden=false,width=150,orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="oper_date",title="销售时间",hidden=false,width=150,orderIndex=5,align="center",halign="center",formatter="datetime",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="sale_amount",title="销售金额",hidden=false,width=90,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="pay_amount",title="付款金额",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="pay_name",title="付款方式",hidden=false,width=80,orderIndex=8,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="coin_rate",title="汇率",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="rate",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=10,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=11,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="vip_name",title="会员名称",hidden=false,width=80,orderIndex=12,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="oper_id",title="收银员编号",hidden=false,width=80,orderIndex=13,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="oper_name",title="收银员名称",hidden=false,width=80,orderIndex=14,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="branch_clsno",title="区域编号",hidden=false,width=80,orderIndex=15,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80,orderIndex=16,align="left",halign="center",formatter="",sum="0"
                }
            };
            // Returns 16 columns.
            return list;
        }
    }
}
