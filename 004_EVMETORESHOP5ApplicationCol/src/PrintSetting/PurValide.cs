/*
 * Provides the default print columns for a purchase-order validity listing: order number, branch,
 * creation and valid-until dates, days overdue, status, salesperson, operator and supplier. Get
 * builds and returns a new list of eleven PrintGridColumnDTO entries on each call, with orderIndex
 * 0 to 10 matching list position.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class PurValide : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // sheet_no alone uses the "sheetNo" formatter, and the two dates use "date". The first
            // three cells are left-aligned and the dates are centred. From cha_date onward every
            // cell is right-aligned, including text columns such as operator and supplier name.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
               {
        new PrintGridColumnDTO(){ temp_no= -1, field  = "sheet_no", title = "订单号", hidden= false, width=150, orderIndex = 0, align = "left", halign = "center", formatter = "sheetNo", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_no", title = "分店编号", hidden= false, width=90, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_name", title = "分店名称", hidden= false, width=109, orderIndex = 2, align = "left", halign = "center", formatter = "", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "oper_date", title = "制单日期", hidden= false, width=120, orderIndex = 3, align = "center", halign = "center", formatter = "date", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "valid_date", title = "有效期", hidden= false, width=120, orderIndex = 4, align = "center", halign = "center", formatter = "date", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "cha_date", title = "过期天数", hidden= false, width=80, orderIndex = 5, align = "right", halign = "center", formatter = "", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "Order_status", title = "订单状态", hidden= false, width=80, orderIndex = 6, align = "right", halign = "center", formatter = "", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "order_man", title = "业务员", hidden= false, width=80, orderIndex = 7, align = "right", halign = "center", formatter = "", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "oper_name", title = "操作员", hidden= false, width=80, orderIndex = 8, align = "right", halign = "center", formatter = "", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "sup_no", title = "供应商编码", hidden= false, width=80, orderIndex = 9, align = "right", halign = "center", formatter = "", sum = "0" },
        new PrintGridColumnDTO(){ temp_no= -1, field  = "sup_name", title = "供应商名称", hidden= false, width=120, orderIndex = 10, align = "right", halign = "center", formatter = "", sum = "0" },
               };
            // No list is kept between calls; each caller gets its own.
            return cols;
        }
    }
}
