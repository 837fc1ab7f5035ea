/*
 * Builds the print-column layout for a detail report of card-in records, one row per card on a
 * sheet. Get returns eight descriptors: sheet number, card ID, card number, approver code and
 * name, approval date, face value and memo. Each call returns a new list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
     public  class RptCardInQueryDetail:IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Every column is 100 wide, 800 in total, and every orderIndex is 0, so the list
            // position alone orders them. confirm_date names the date formatter and residual_amt
            // names amount. residual_amt is the only right-aligned column.
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单据号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_man",title="审核人",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人姓名",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_date",title="审核日期",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="date",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="residual_amt",title="面值",hidden=false,width=100,orderIndex=0,align="right",halign="center",formatter="amount",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
            };
            return columnDtoList;
        }
    }
}
