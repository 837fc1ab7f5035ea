/*
 * Supplies the default column layout for a printed grid of sheets with their approval, stop status
 * and supplier. Get builds a fresh list of seven PrintGridColumnDTO entries on every call, so a
 * caller can reorder or edit the result without changing what the next call returns.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class FPQueryGrid: IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex here runs 0, 1, 2, 4, 6, 7, 8 rather than following list position. hidden
            // and sum are not set, so they keep the DTO's defaults. temp_no is -1 on each entry,
            // as in most of the sibling layouts, and the status and date columns are centred while
            // text is left-aligned.
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1,field="sheet_no",title= "单号", width = 139 , align = "left", halign = "center", formatter=  "sheetNo", orderIndex = 0},
                new PrintGridColumnDTO(){ temp_no = -1, field="approved",title= "审核状态",  width = 68  , align = "center", halign = "center", formatter=  "approved", orderIndex = 1},
                new PrintGridColumnDTO(){ temp_no = -1, field="isStop",title= "终止状态",  width = 68  , align = "center", halign = "center", formatter=  "stoped", orderIndex = 2},
                new PrintGridColumnDTO(){ temp_no = -1, field="supcust_name",title= "供应商",  width = 176 , align = "left", halign = "center", formatter=  "", orderIndex = 4},
                new PrintGridColumnDTO(){ temp_no = -1, field="oper_date",title= "操作日期",  width = 107, align = "center", halign = "center", formatter=  "date", orderIndex = 6},
                new PrintGridColumnDTO(){ temp_no = -1, field="confirm_manName",title= "审核人", width = 64 , align = "left", halign = "center", formatter=  "", orderIndex = 7},
                new PrintGridColumnDTO(){ temp_no = -1, field="memo",title= "备注",  width = 172 , align = "left", halign = "center", formatter=  "", orderIndex = 8},
            };

            return temp_list;
        }
    }
}
