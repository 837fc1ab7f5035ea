/*
 * Holds the default print columns for a wholesale query summarised by supplier and customer, and
 * Get builds a new list of sixteen PrintGridColumnDTO entries on each call. The first four give
 * the supplier code and name and the customer code and name. The remaining twelve are the same
 * numeric columns as in RptWholesaleQueryItemBrandSummary, with the same widths, formatters and
 * orderIndex values.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptWholesaleSupQuerySummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The four identifying columns take orderIndex 0 to 3 and the numeric block begins at
            // 8, so 4 to 7 are unused. 17 is skipped as well, between send_qty at 16 and send_amt
            // at 18. Name columns are 110 wide, the tax-exclusive amount column 100 and every
            // other column 90. All entries carry temp_no -1, hidden false and sum "0". Numbers are
            // right-aligned, while codes and names are left-aligned.
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field="main_supcust",title= "供应商编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="mainsup_name",title= "供应商名称", hidden = false, width= 110, orderIndex = 1, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="supcust_no",title= "客户编码", hidden = false, width = 90, orderIndex = 2, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sup_name",title= "客户名称", hidden = false, width= 110, orderIndex = 3, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sml_real_qty",title= "小计数量", hidden = false, width = 90, orderIndex=8, align="right", halign="center", formatter ="qty", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sml_sub_amt",title= "小计金额", hidden = false, width = 90, orderIndex=9, align="right", halign="center", formatter ="amount" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sub_tax_amt",title= "不含税售价金额", hidden = false, width= 100, orderIndex=10, align="right", halign="center", formatter ="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="tax_amt",title= "税额", hidden = false, width = 90, orderIndex=11, align="right", halign="center", formatter ="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="real_qty",title= "销售数量", hidden = false, width = 90, orderIndex=12, align="right", halign="center", formatter ="qty", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sub_amt",title= "销售金额", hidden = false, width = 90, orderIndex=13, align="right", halign="center", formatter ="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="return_qty",title= "退货数量", hidden = false, width = 90, orderIndex=14, align="right", halign="center", formatter ="qty", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="return_amt",title= "退货金额", hidden = false, width = 90, orderIndex=15, align="right", halign="center", formatter ="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="send_qty",title= "赠送数量", hidden = false, width = 90, orderIndex=16, align="right", halign="center", formatter ="qty", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="send_amt",title= "赠送金额", hidden = false, width = 90, orderIndex=18, align="right", halign="center", formatter ="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="cost_amt",title= "成本金额", hidden = false, width = 90, orderIndex=19, align="right", halign="center", formatter ="amount", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="avg_amt",title= "毛利", hidden = false, width = 90, orderIndex=20, align="right", halign="center", formatter ="amount", sum="0"},
            };
            // Nothing is sorted or filtered before returning, so callers see the columns in the
            // order declared above.
            return temp_list;
        }
    }
}
