/*
 * Supplies the default print columns for the rental-project summary by branch: branch code and
 * name, quantities lent, returned and outstanding, and deposit and rent amounts. Get creates nine
 * PrintGridColumnDTO entries per call, with orderIndex 0 to 8 in list order.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 租借项目报表记录
    /// </summary>
    public class RentProjectReportSum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Quantities use "qty" and money uses "amount", all right-aligned. return_cost_amt and
            // no_return_cost_amt are the only columns in these layouts created with hidden true,
            // so they start out of view but remain in the returned list.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
               {
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_no", title = "分店编号", hidden= false, width=80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_name", title = "分店名称", hidden= false, width=130, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "sale_qty", title = "借出数量", hidden= false, width=80, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "return_qty", title = "归还数量", hidden= false, width=80, orderIndex = 3, align = "right", halign = "center", formatter = "qty", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "no_return_qty", title = "未还数量", hidden= false, width=80, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0" },
                 
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "cost_amt", title = "押金金额", hidden= false, width=86, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "return_cost_amt", title = "归还押金金额", hidden= true, width=86, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "no_return_cost_amt", title = "未还押金金额", hidden= true, width=86, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "rent_amt", title = "租金金额", hidden= false, width=86, orderIndex = 8, align = "right", halign = "center", formatter = "amount", sum = "0" },
               };
            // Returned without copying; each call still yields its own list because Get builds it
            // anew.
            return cols;
        }
    }
}
