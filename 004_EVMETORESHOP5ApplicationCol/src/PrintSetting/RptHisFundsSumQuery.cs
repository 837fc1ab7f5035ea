/*
 * Supplies the fixed set of print-grid columns for a report of per-branch, per-supplier payable
 * totals. Get takes no input and keeps no state, so repeated calls give equal, independent lists.
 * The eight columns run from branch code and name, through supplier code and name, to four money
 * columns: payable, paid, discount and unpaid. Every column starts visible, sets temp_no to -1 and
 * sum to "0", and centres its header.
 */
using EVMETOR.ESHOP5.Application.Core;
using System;
using System.Collections.Generic; 

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptHisFundsSumQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The four text columns are left-aligned with no formatter; the four money columns are
            // right-aligned and use the amount formatter key, each 100 wide.
            List<PrintGridColumnDTO> sets = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_name", title = "分店名称", hidden = false, width = 128, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "supcust_no", title = "供应商编码", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "sup_name", title = "供应商名称", hidden = false, width = 128, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "should_amt", title = "应付金额", hidden = false, width = 100, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "already_amt", title = "已付金额", hidden = false, width = 100, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "already_amt2", title = "优惠金额", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "not_pay_amt", title = "未付金额", hidden = false, width = 100, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
            };

            // A new list is built on every call, so a caller may change it without affecting later
            // calls.
            return sets;
        }

    }
}
