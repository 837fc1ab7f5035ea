/*
 * Supplies the five export columns for the customer fee summary through IPrintSettings, building a
 * new list on each Get call: branch and customer code and name pairs followed by the fee subtotal.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptCustomerFeeQuerySum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 4 with no gaps, matching the written order. Every entry has
            // temp_no -1, hidden false, halign "center" and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO
                {
                    // branch_no gets width 120 while branch_name gets 80. The key columns are
                    // left-aligned with no formatter; only sheet_amt, the fee subtotal, is
                    // right-aligned and uses the "amount" formatter.
                    temp_no=-1,
                    field="branch_no",
                    title="分店编码",
                    hidden= false,
                    width= 120,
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
                    hidden= false,
                    width= 80,
                    orderIndex=1,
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
                    field="sup_name",
                    title="客户名称",
                    hidden= false,
                    width= 120,
                    orderIndex=3,
                    align="left",
                    halign="center",
                    formatter="",
                    sum="0"
                },
                new PrintGridColumnDTO
                {
                    temp_no=-1,
                    field="sheet_amt",
                    title="费用小计",
                    hidden= false,
                    width= 100,
                    orderIndex=4,
                    align="right",
                    halign="center",
                    formatter="amount",
                    sum="0"
                }

            };
            // A new list is returned each call, so callers can alter its entries without affecting
            // later calls.
            return list;
        }
    }
}
