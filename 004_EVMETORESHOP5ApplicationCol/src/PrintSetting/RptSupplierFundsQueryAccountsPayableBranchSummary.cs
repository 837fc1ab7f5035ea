/*
 * Gives the print-grid column layout for the store-level supplier payables summary. It starts with
 * a row number and identifies each row by supplier and branch. It then lists prepayment, payable,
 * paid, discount, unpaid and actual balance amounts. A stock amount column is also declared but
 * hidden by default. Get takes no input, keeps no state, and builds the twelve columns anew on
 * each call.
 */
using EVMETOR.ESHOP5.Application.Core;
using System;
using System.Collections.Generic;
 

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 门店供应商应付账表汇总
    /// </summary>
    public class RptSupplierFundsQueryAccountsPayableBranchSummary : IPrintSettings
    {
        /// <summary>
        /// Stateless: each call constructs and returns a new list without reading any input.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // row_no and branch_no are both 40 wide and centred; the other text columns are
            // left-aligned. Every money column is right-aligned with the amount formatter, and all
            // are 100 wide except pb_sheet_amt at 80. stock_amt is the only column with hidden set
            // to true. Every entry has temp_no -1 and sum "0".
            List<PrintGridColumnDTO> sets = new List<PrintGridColumnDTO>()
           {
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "row_no", title = "行号",hidden = false, width = 40, orderIndex = 0,align = "center",halign = "center", formatter = "",sum = "0"},
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "supcust_no", title = "供应商编码",hidden = false, width = 90, orderIndex = 1,align = "left",halign = "center", formatter = "",sum = "0"},
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_no", title = "分店编码",hidden = false, width = 40, orderIndex = 2,align = "center",halign = "center", formatter = "",sum = "0"},
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_name", title = "分店名称",hidden = false, width = 90, orderIndex = 3,align = "left",halign = "center", formatter = "",sum = "0"},
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "sup_name", title = "供应商名称",hidden = false, width = 120, orderIndex = 4,align = "left",halign = "center", formatter = "",sum = "0"},
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "pb_sheet_amt", title = "预付款",hidden = false, width = 80, orderIndex = 5,align = "right",halign = "center", formatter = "amount",sum = "0"},
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "should_amt", title = "应付金额",hidden = false, width = 100, orderIndex = 6,align = "right",halign = "center", formatter = "amount",sum = "0"},
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "already_amt", title = "已付金额", hidden = false, width = 100, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "already_amt2", title = "优惠金额", hidden = false, width = 100, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "no_pay_amt", title = "未付金额", hidden = false, width = 100, orderIndex = 9, align = "right", halign = "center", formatter = "amount", sum = "0" },
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "pb_balances", title = "实际结余金额", hidden = false, width = 100, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0" },
               new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "stock_amt", title = "库存金额", hidden = true, width = 100, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0" }
           };

            // The caller owns the returned list and can reorder or change it without affecting
            // other calls.
            return sets;
        }

    }
}
