/*
 * Supplies the fixed print column layout for a receipts grid with one row per salesperson and
 * customer. The grid shows sale, return, receivable, received, discount and outstanding amounts,
 * followed by one column per payment method. Get builds a new list of PrintGridColumnDTO entries
 * and hands it out through IPrintSettings, and the class keeps no state between calls.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptRPSaleDailyHorRow : IPrintSettings
    {
        /// <summary>
        /// Each call allocates a new list, so a caller that changes widths, hidden flags or order
        /// on the result does not affect the next call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns are left-aligned with an empty formatter, pay_date uses "date", and
            // money columns are right-aligned with "amount". Only already_amt and already_amt2
            // have sum "1"; every other entry has "0". Every entry sets temp_no to -1 and halign
            // to "center".
            var lstData = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){temp_no=-1, field="oper_id", title="业务员编码", width=90, align="left", halign = "center", formatter="", hidden=false, orderIndex= 0, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="oper_name", title="业务员", width=100, align="left", halign = "center", formatter="", hidden=false, orderIndex= 1, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="supcust_no", title="客户编号", width=90, align="left", halign = "center", formatter="", hidden=false, orderIndex= 2, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sup_name", title="客户名称", width=120, align="left", halign = "center", formatter="", hidden=false, orderIndex= 3, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="pay_date", title="付款日期", width=90, align="left", halign = "center", formatter="date", hidden=false, orderIndex= 4, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_amt", title="销售金额", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 5, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="ret_amt", title="退货金额", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 6, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="amt", title="应收金额", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 7, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="already_amt", title="实收金额", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 8, sum="1"},
                new PrintGridColumnDTO(){temp_no=-1, field="already_amt2", title="优惠金额", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 9, sum="1"},
                new PrintGridColumnDTO(){temp_no=-1, field="should_amt", title="未收金额", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 10, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="CZP", title="储值卡支付", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 11, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="PTB", title="银行转账", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 11, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="PTT", title="托收承付", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 11, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="PTZ", title="现金支票", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 11, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="RMB", title="人民币付款", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 11, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="RPA", title="应收款", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 11, sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="SPY", title="扫码付", width=90, align="right", halign = "center", formatter="amount", hidden=false, orderIndex= 11, sum="0"}
            };

            // The seven columns from CZP to SPY all have orderIndex 11, so orderIndex alone cannot
            // tell them apart, and their position in this list is the only other ordering
            // information they carry.
            return lstData;
        }
    }
}
