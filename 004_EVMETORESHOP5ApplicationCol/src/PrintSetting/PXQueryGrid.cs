/*
 * Supplies the default print-grid column layout for a sheet query: eleven columns from sheet
 * number through memo, each centred in both cell and header. Get builds a fresh list of
 * PrintGridColumnDTO objects on every call and returns it. Nothing is cached or shared between
 * calls, so a caller may reorder, hide or resize the returned columns without affecting later
 * results.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings only through Get and holds no fields, so any two instances behave
    /// the same.
    /// </summary>
    public class PXQueryGrid : IPrintSettings
    {

        public List<PrintGridColumnDTO> Get()
        {
            // Each entry pairs a data field name with a header title and display settings.
            // orderIndex runs 0 to 10 in list order. Only approved ("approved") and the two date
            // columns ("date") name a formatter; the rest leave it empty.
            List<PrintGridColumnDTO> cols = new List<PrintGridColumnDTO>()
               {
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "sheet_no", title = "单号", hidden= false, width=100, orderIndex = 0, align = "center", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "approved", title = "审核状态", hidden= false, width=120, orderIndex = 1, align = "center", halign = "center", formatter = "approved", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_no", title = "区域编码", hidden= false, width=150, orderIndex = 2, align = "center", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_name", title = "区域名称", hidden= false, width=200, orderIndex = 3, align = "center", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "oper_name", title = "操作员名", hidden= false, width=100, orderIndex = 4, align = "center", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "oper_date", title = "操作日期", hidden= false, width=120, orderIndex = 5, align = "center", halign = "center", formatter = "date", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "confirm_manName", title = "审核人", hidden= false, width=100, orderIndex = 6, align = "center", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "work_date", title = "审核日期", hidden= false, width=120, orderIndex = 7, align = "center", halign = "center", formatter = "date", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "branch_flag", title = "制单机构", hidden= false, width=100, orderIndex = 8, align = "center", halign = "center", formatter = "", sum = "0" },

                    new PrintGridColumnDTO(){ temp_no= -1, field  = "flag_name", title = "机构名称", hidden= false, width=100, orderIndex = 9, align = "center", halign = "center", formatter = "", sum = "0" },
                    new PrintGridColumnDTO(){ temp_no= -1, field  = "memo", title = "备注", hidden= false, width=100, orderIndex = 10, align = "center", halign = "center", formatter = "", sum = "0" },
               };
            // The list was allocated in this call, so returning it directly shares no state with
            // other calls.
            return cols;
        }
    }
}
