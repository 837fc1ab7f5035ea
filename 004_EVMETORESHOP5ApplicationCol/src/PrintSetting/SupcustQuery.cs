/*
 * Supplies four default print columns for a supplier query grid: supplier code, name, contact
 * number and licence end date. Get returns them as a new PrintGridColumnDTO list on every call.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class SupcustQuery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The three text columns are right-aligned with no formatter. The licence date is
            // centred, 150 wide and uses "date". orderIndex runs 0 to 3 in list order.
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field="supcust_no",title= "供应商编码", hidden = false, width = 80, orderIndex = 0, align = "right", halign = "center", formatter=  "" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="sup_name",title= "供应商名称", hidden = false, width = 120 , orderIndex = 1, align = "right", halign = "center", formatter=  "" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="mobile",title= "联系方式", hidden = false, width = 100, orderIndex = 2, align = "right", halign = "center", formatter=  "" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="licence_end_date",title= "许可证有效结束日期", hidden = false, width = 150, orderIndex = 3, align = "center", halign = "center", formatter=  "date" , sum="0"}
            };

            return temp_list;
        }
    }
}
