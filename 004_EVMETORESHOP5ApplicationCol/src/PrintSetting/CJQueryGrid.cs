/*
 * Gives the default layout for a document query grid as eleven PrintGridColumnDTO entries with
 * temp_no -1. Get builds the list anew on every call and shares no state between calls. Each entry
 * names the bound field, header title, width, cell and header alignment, a formatter name and a
 * sum string of "0".
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Transactions;
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class CJQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Ten columns are visible and memo is hidden. The visible widths add to 781
            // (120+45+90+80+90+58+58+107+58+75), or 881 with memo. Every header is centered. The
            // approval flag and operation date cells are centered, the document amount is
            // right-aligned with the amount formatter, and the rest are left-aligned.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO{temp_no = -1,field = "sheet_no",title = "单号",hidden=false,width = 120,orderIndex = 0,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "approved",title = "审核状态",hidden=false,width = 45,orderIndex = 1,align = "center",halign="center",formatter="approved",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "sheet_amt",title = "单据金额",hidden=false,width = 90,orderIndex = 2,align = "right",halign="center",formatter="amount",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_no",title = "仓库编码",hidden=false,width = 80,orderIndex = 3,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "branch_name",title = "仓库名称",hidden=false,width = 90,orderIndex = 4,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_id",title = "操作员编码",hidden=false,width = 58,orderIndex = 7,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_name",title = "操作员名称",hidden=false,width =58,orderIndex = 7,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "oper_date",title = "操作日期",hidden=false,width = 107,orderIndex = 8,align = "center",halign="center",formatter="date",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "confirm_manName",title = "审核人",hidden=false,width = 58,orderIndex = 9,align = "left",halign="center",formatter="",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "audit_status",title = "审批状态",hidden=false,width = 75,orderIndex =10,align = "left",halign="center",formatter="auditStatus",sum="0"},
            new PrintGridColumnDTO{temp_no = -1,field = "memo",title = "备注",hidden=true,width = 100,orderIndex = 11,align = "left",halign="center",formatter="",sum="0"}
            };
            // The list is returned in the order written, without sorting.
            return list;
        }
    }
}
