/*
 * Builds the print-column layout for a query grid that lists card-in sheets, one row per sheet.
 * Get returns seven descriptors: sheet number, approval state, branch name, operator, operation
 * date, approver name and memo. Each call builds a new list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class CardInQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, 3, 6, 7, 8, 9, with gaps, while the list keeps initializer
            // order. The trailing comma after memo is legal C# and adds no element. Widths sum to
            // 100+45+90+58+107+58+100 = 558. Only approved and oper_date name a formatter.
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单据号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="approved",title="审核状态",hidden=false,width=45,orderIndex=1,align="center",halign="center",formatter="approved",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="制单机构",hidden=false,width=90,orderIndex=3,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=6,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=7,align="center",halign="center",formatter="date",sum="0"},   
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=58,orderIndex=8,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
            };
            return columnDtoList;
        }
    }
}
