/*
 * Builds the default print layout for a sheet query grid of nine columns: sheet number, owning
 * branch, approval status, sheet amount, customer, operator, operation date, approver and memo.
 * Get creates a fresh list on every call and returns it as is.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RCQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Three columns carry formatters: approved uses "approved", sheet_amt uses "amount"
            // and oper_date uses "date". approved and oper_date cells are centred and the rest are
            // left-aligned. orderIndex runs 0 to 8 in list order, and sum is "0" on every column,
            // the amount column included.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
               {
                    new PrintGridColumnDTO(){ temp_no= -1, field = "sheet_no", title = "单号", hidden= false, width=139, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field = "branch_name", title = "所属机构", hidden= false, width=139, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field = "approved", title = "审核状态", hidden= false, width=68, orderIndex = 2, align = "center", halign = "center", formatter = "approved", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field = "sheet_amt", title = "单据金额", hidden= false, width=118, orderIndex = 3, align = "left", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field = "sup_name", title = "客户", hidden= false, width=100, orderIndex = 4, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field = "oper_name", title = "操作员", hidden= false, width=58, orderIndex = 5, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field = "oper_date", title = "操作日期", hidden= false, width=107, orderIndex = 6, align = "center", halign = "center", formatter = "date", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field = "confirm_manName", title = "审核人", hidden= false, width=100, orderIndex = 7, align = "left", halign = "center", formatter = "", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1, field = "memo", title = "备注", hidden= false, width=100, orderIndex = 8, align = "left", halign = "center", formatter = "", sum = "0" },
               };
            return cols;
        }
    }
}
