/*
 * Builds the print-column layout for a query grid of card-sale sheets, one row per sheet. Get
 * returns eleven descriptors: sheet number, branch, customer, card count, card face total, paid
 * amount, approval state, operator, operation date, approver and memo. Each call returns a new
 * list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class CardSaleQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex reads 0, 1, 2, 2, 2, 2, 2, 6, 7, 8, 9, so five columns share index 2.
            // Their relative order is fixed only by their position in the list. card_qty,
            // sheet_amt and real_amt are right-aligned, 90 wide, and all name the amount
            // formatter. Widths sum to 886. The trailing comma after memo adds no element.
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单据号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店",hidden=false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="supcust_name",title="客户",hidden=false,width=58,orderIndex=2,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_qty",title="销售卡数",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt",title="卡面总额",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="real_amt",title="实付金额",hidden=false,width=90,orderIndex=2,align="right",halign="center",formatter="amount",sum="0"},   
              new PrintGridColumnDTO(){temp_no=-1,field="approved",title="审核状态",hidden=false,width=45,orderIndex=2,align="center",halign="center",formatter="approved",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=6,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=7,align="center",halign="center",formatter="date",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=58,orderIndex=8,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=9,align="left",halign="center",formatter="",sum="0"}, 
            };
            // The list comes back in initializer order, which is the only order this class sets
            // for the columns that share an orderIndex.
            return columnDtoList;
        }
    }
}
