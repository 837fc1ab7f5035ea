/*
 * Supplies the default print columns for a tax group grid: group number and name, merchant number,
 * tax number and memo. Get returns them as a fresh five-entry PrintGridColumnDTO list.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class TaxGroupGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is plain left-aligned text with an empty formatter, temp_no -1, hidden
            // false and sum "0". orderIndex runs 0 to 4 in list order.
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field="group_id",title= "分组号", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="group_name",title= "分组名称", hidden = false, width= 120, orderIndex = 1, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="merchant_no",title= "商户号", hidden = false, width = 100, orderIndex = 2, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="merchant_tin",title= "税号", hidden = false, width= 150, orderIndex = 3, align = "left", halign = "center", formatter=  "", sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="memo",title= "备注", hidden = false, width = 150, orderIndex = 4, align = "left", halign = "center", formatter=  "", sum="0"},
            };
            return temp_list;
        }
    }
}
