/*
 * Builds the print-column layout for a detail report of card-out records, one row per card. Get
 * returns ten descriptors: branch code and name, sheet number, card ID and number, approver code
 * and name, approval date, face value and memo. Each call returns a new list, so edits by one
 * caller do not reach the next.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
     public  class RptCardOutQueryDetail:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Widths are 90 for branch_no, 150 for branch_name and 100 for the remaining eight,
            // which gives 90+150+800 = 1040. branch_no is centered, residual_amt is right-aligned
            // with the amount formatter, and the rest are left-aligned. confirm_date has an empty
            // formatter. Every orderIndex is 0.
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编号",hidden=false,width=90,orderIndex=0,align="center",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单据号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_man",title="审核人",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人姓名",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_date",title="审核日期",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="residual_amt",title="面值",hidden=false,width=100,orderIndex=0,align="right",halign="center",formatter="amount",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
            };
            return columnDtoList;
        }
    }
}
