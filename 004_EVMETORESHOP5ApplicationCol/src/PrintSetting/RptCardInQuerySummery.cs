/*
 * Builds the print-column layout for a summary report of card-in sheets, one row per sheet. Get
 * returns seven descriptors: sheet number, approver code and name, approval date, face-value
 * total, card count and memo. Each call returns a new list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptCardInQuerySummery : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Widths are 100, 100, 100, 100, 90, 90 and 100, which sum to 680. sheet_amt names the
            // amount formatter and card_qty names qty. confirm_date has an empty formatter. All
            // orderIndex values are 0.
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单据号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_man",title="审核人",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人姓名",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_date",title="审核日期",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt",title="面值总额",hidden=false,width=90,orderIndex=0,align="right",halign="center",formatter="amount",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_qty",title="卡数量",hidden=false,width=90,orderIndex=0,align="right",halign="center",formatter="qty",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
            };
            return columnDtoList;
        }
    }
}
