/*
 * Builds the print-column layout for a detail report of card sales, one row per card sold. Get
 * returns twelve descriptors: branch code and name, sheet number, customer code and name, card ID
 * and number, face value, approver code and name, approval date and memo. Each call builds a new
 * list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class RptCardSaleQueryDetail : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Widths are 90, 150, 100, 90 and 120 for the first five columns and 100 for the last
            // seven, a total of 1250. No column names a formatter. residual_amt is right-aligned,
            // branch_no is centered, and the rest are left-aligned. The customer name column reads
            // the field sup_name, not supcust_name. Every orderIndex is 0, including memo's 00, so
            // position alone sets the order.
            List<PrintGridColumnDTO> columnDtoList = new List<PrintGridColumnDTO>
            {
              new PrintGridColumnDTO(){temp_no=-1,field="branch_no",title="分店编号",hidden=false,width=90,orderIndex=0,align="center",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=150,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="sheet_no",title="单据号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="supcust_no",title="客户编码",hidden=false,width=90,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="sup_name",title="客户名称",hidden=false,width=120,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_id",title="会员ID",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="card_no",title="会员卡号",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="residual_amt",title="面值",hidden=false,width=100,orderIndex=0,align="right",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_man",title="审核人",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_manName",title="审核人姓名",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="confirm_date",title="审核日期",hidden=false,width=100,orderIndex=0,align="left",halign="center",formatter="",sum="0"}, 
              new PrintGridColumnDTO(){temp_no=-1,field="memo",title="备注",hidden=false,width=100,orderIndex=00,align="left",halign="center",formatter="",sum="0"}
            };
            return columnDtoList;
        }
    }
}
