/*
 * Provides the default print layout for a sheet query grid organised by branch area. Get returns a
 * newly allocated list of ten PrintGridColumnDTO entries covering sheet number, approval status,
 * area code and name, operator, operation and approval dates, approver, issuing branch and memo.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class SCQueryGrid: IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 9 without gaps, matching list position. Every column is
            // left-aligned, dates included, unlike the centred dates in FPQueryGrid. The sheet
            // number and approval columns use the "sheetNo" and "approved" formatters, and both
            // date columns use "date". All entries set temp_no -1, hidden false and sum "0".
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no = -1, field="sheet_no",title= "单号", hidden = false, width = 139, orderIndex = 0, align = "left", halign = "center", formatter=  "sheetNo" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="approved",title= "审核状态", hidden = false, width = 68, orderIndex = 1, align = "left", halign = "center", formatter=  "approved" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="branch_clsno",title= "区域编码", hidden = false, width = 118 , orderIndex = 2, align = "left", halign = "center", formatter=  "" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="branch_clsname",title= "区域名称", hidden = false, width = 176 , orderIndex = 3, align = "left", halign = "center", formatter=  "" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="oper_name",title= "操作员", hidden = false, width = 58 , orderIndex = 4, align = "left", halign = "center", formatter=  "" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="oper_date",title= "操作日期", hidden = false, width = 107, orderIndex = 5, align = "left", halign = "center", formatter=  "date" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="confirm_manName",title= "审核人", hidden = false, width = 64 , orderIndex = 6, align = "left", halign = "center", formatter=  "" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="work_date",title= "审核日期", hidden = false, width = 107, orderIndex = 7, align = "left", halign = "center", formatter=  "date" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="branch_flag",title= "制单机构", hidden = false, width = 64 , orderIndex = 8, align = "left", halign = "center", formatter=  "" , sum="0"},
                new PrintGridColumnDTO(){ temp_no = -1, field="memo",title= "备注", hidden = false, width = 172 , orderIndex = 9, align = "left", halign = "center", formatter=  "" , sum="0"}
            };

            // Each call returns its own list, so edits by one caller do not reach another.
            return temp_list;
        }
    }
}
