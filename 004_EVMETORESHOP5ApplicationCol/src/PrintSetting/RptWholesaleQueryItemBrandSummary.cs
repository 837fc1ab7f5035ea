/*
 * Gives the default print columns for a wholesale query summarised by item brand. Get returns a
 * fresh list of fourteen PrintGridColumnDTO entries: two identify the brand and twelve are numeric
 * columns for subtotal, tax, sales, returns, gifts, cost and gross profit. Every entry has temp_no
 * -1, hidden false and sum "0".
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptWholesaleQueryItemBrandSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Quantities use the "qty" formatter and money uses "amount", all right-aligned, while
            // the brand code and name are left-aligned text. orderIndex goes 0, 1 and then
            // straight to 8, and later skips 17, so positions 2 to 7 and 17 belong to no column
            // here. The numeric entries from sml_real_qty to avg_amt match those in
            // RptWholesaleSupQuerySummary field for field, so keeping the two reports consistent
            // means editing both.
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field="item_brand",title= "品牌编码", hidden = false, width = 90, orderIndex = 0, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="item_brandname",title= "品牌名称", hidden = false, width= 110, orderIndex = 1, align = "left", halign = "center", formatter=  "", sum="0"},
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
            // Returned in declaration order, which is also ascending orderIndex.
            return temp_list;
        }
    }
}
