/*
 * Builds the print-column layout for a summary report of card-out sheets, one row per sheet. Get
 * returns nine descriptors: branch code and name, sheet number, approver code and name, approval
 * date, card count, face-value total and memo. Each call returns a new list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptCardOutQuerySummery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Widths sum to 90+150+100+100+100+100+90+90+100 = 920. card_qty names the qty
            // formatter and sheet_amt names amount, in the reverse order from
            // RptCardInQuerySummery. confirm_date has an empty formatter. Every orderIndex is 0,
            // so the list order decides placement.
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编号",hidden=false,width=90,orderIndex=0,align="center",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单据号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_man",title="审核人",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人姓名",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_date",title="审核日期",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_qty",title="卡数量",hidden=false,width=90,orderIndex=0,align="right",halign="center",formatter="qty",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt",title="面值总额",hidden=false,width=90,orderIndex=0,align="right",halign="center",formatter="amount",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
            };
            return columnDtoList;
        }
    }
}
