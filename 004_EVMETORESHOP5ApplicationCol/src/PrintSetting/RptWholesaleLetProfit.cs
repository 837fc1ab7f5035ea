/*
 * Builds the ten default print columns for a wholesale report: branch, sheet, customer,
 * salesperson and trade-date columns, then three right-aligned money columns formatted as
 * "amount". Each call creates a new list, so callers own what they get.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 批发让利统计表
    /// </summary>
    public class RptWholesaleLetProfit : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            List<PrintGridColumnDTO> temp_list = new List<PrintGridColumnDTO>();
            // Unlike most sibling layouts, these entries set neither temp_no nor sum, leaving both
            // at the DTO's defaults, and orderIndex starts at 1 rather than 0, running 1 to 10 in
            // list order. work_date uses the "datetime" formatter in a 150-wide column, and the
            // sheet number uses "sheetNo".
            temp_list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ field="branch_no",title= "分店编码",width= 90,align= "left",halign= "center",formatter=  "", hidden=false, orderIndex=1},
                new PrintGridColumnDTO(){field="branch_name",title= "分店名称",width= 90,align= "left",halign= "center",formatter=  "", hidden=false, orderIndex=2},
                new PrintGridColumnDTO(){field="sheet_no",title= "单号",width= 150,align= "left",halign= "center",formatter=  "sheetNo" , hidden=false, orderIndex=3},
                new PrintGridColumnDTO(){field="supcust_no",title= "客户编码",width= 90,align= "left",halign= "center",formatter=  "" , hidden=false, orderIndex=4 },
                new PrintGridColumnDTO(){field="sup_name",title= "客户名称",width= 120,align= "left",halign= "center",formatter=  "", hidden=false, orderIndex=5},
                new PrintGridColumnDTO(){field="order_man",title= "业务员",width= 70,align= "left",halign= "center",formatter=  "",hidden=false, orderIndex=6},
                new PrintGridColumnDTO(){field="work_date",title= "交易日期",width= 150,align= "left",halign= "center",formatter=  "datetime", hidden=false, orderIndex=7},
                new PrintGridColumnDTO(){field="sheet_amt",title= "销售金额",width = 90,align="right",halign="center", formatter ="amount" ,hidden = false, orderIndex=8},
                new PrintGridColumnDTO(){field="orgi_amt",title= "原价金额",width = 90,align="right",halign="center", formatter ="amount" ,hidden = false, orderIndex=9},
                new PrintGridColumnDTO(){field="prifit_amt",title= "让利金额",width = 90,align="right",halign="center", formatter ="amount" ,hidden = false, orderIndex=10},
            };
            return temp_list;
        }
    }
}
