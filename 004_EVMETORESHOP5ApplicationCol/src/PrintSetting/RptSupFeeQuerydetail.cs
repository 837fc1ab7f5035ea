/*
 * Describes the print-grid columns for a detailed supplier fee listing. The columns cover branch,
 * document number, supplier, fee code and name, amount, remark, audit date and auditor,
 * income/expense method and settlement date. Get is stateless and returns twelve visible columns
 * with orderIndex 0 to 11 in list order, all with temp_no -1 and sum "0".
 */
using EVMETOR.ESHOP5.Application.Core;
using System;
using System.Collections.Generic;
 

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields; its only member is Get, which implements IPrintSettings.
    /// </summary>
    public class RptSupFeeQuerydetail : IPrintSettings
    {
        /// <summary>
        /// Creates a new list on each call, so callers cannot affect one another through the
        /// result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // sub_amt is the only right-aligned column and the only one with a formatter (amount).
            // Both date columns, work_date and settlement_date, are left-aligned and carry no
            // formatter key. The first four columns are 80 wide and the rest are 90.
            List<PrintGridColumnDTO> sets = new List<PrintGridColumnDTO>(){
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "branch_name", title = "分店", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "sheet_no", title = "单号", hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "supcust_no", title = "供应商编码", hidden = false, width = 80, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "sup_name", title = "供应商名称", hidden = false, width = 80, orderIndex = 3, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "charge_no", title = "费用代码", hidden = false, width = 90, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "pay_name", title = "费用名称", hidden = false, width = 90, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "sub_amt", title = "金额", hidden = false, width = 90, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "remark", title = "备注", hidden = false, width = 90, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "work_date", title = "审核日期", hidden = false, width = 90, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "confirm_man", title = "审核人", hidden = false, width = 90, orderIndex = 9, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "szfs", title = "收支方式", hidden = false, width = 90, orderIndex = 10, align = "left", halign = "center", formatter = "", sum = "0" },
                new PrintGridColumnDTO { temp_no = Decimal.MinusOne, field = "settlement_date", title = "结算日期", hidden = false, width = 90, orderIndex = 11, align = "left", halign = "center", formatter = "", sum = "0" },
            };

            // Returns the list in the order declared above.
            return sets;
        }

    }
}
