/*
 * Builds the print-column layout for a query grid of card-out sheets, one row per sheet. Get
 * returns ten descriptors covering sheet number, branch code and name, card count, sheet amount,
 * approval state, operator, operation date, approver and memo. Each call returns a new list, so
 * changes made by a caller do not carry over.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class CardOutQueryGrid : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单据号",hidden=false,width=110,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=45,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_qty",title="领取卡数",hidden=false,width=45,orderIndex=0,align="center",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_amt",title="单据金额",hidden=false,width=90,orderIndex=0,align="right",halign="center",formatter="amount",sum="0"},   
              new PrintGridColumnDTO(){temp_no=-1,field="approved",title="审核状态",hidden=false,width=45,orderIndex=0,align="center",halign="center",formatter="approved",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="oper_name",title="操作员",hidden=false,width=58,orderIndex=0,align="center",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="oper_date",title="操作日期",hidden=false,width=80,orderIndex=0,align="center",halign="center",formatter="date",sum="0"},  
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人",hidden=false,width=58,orderIndex=0,align="center",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
            };
            // The caller receives the list as built. No sorting by orderIndex or width happens
            // before it is returned.
            return columnDtoList;
        }
    }
}
