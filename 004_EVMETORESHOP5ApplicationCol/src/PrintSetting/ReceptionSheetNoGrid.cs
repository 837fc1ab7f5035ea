/*
 * Gives the default print columns for a reception-sheet lookup: reception number, store code and
 * name, and memo, built anew on each call of Get.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class ReceptionSheetNoGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the sibling layouts, these entries set neither temp_no nor sum, so both keep
            // whatever PrintGridColumnDTO initialises them to. orderIndex reads 0, 1, 1, 4, so the
            // two store columns share index 1.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
               {
                    new PrintGridColumnDTO(){ field   = "reception_no", title = "接待单号",  width=150,  align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 0,  },
                    new PrintGridColumnDTO(){ field   = "branch_no",    title = "门店编码",  width=100,  align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1,  },
                    new PrintGridColumnDTO(){ field   = "branch_name",  title = "门店名称",  width=100,  align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1,  },
                    new PrintGridColumnDTO(){ field   = "memo",         title = "备注",      width=160,  align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4,  },
               };
            return cols;
        }
    }
}
