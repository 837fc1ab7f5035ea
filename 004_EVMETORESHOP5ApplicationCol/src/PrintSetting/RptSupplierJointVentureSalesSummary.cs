/*
 * Supplies the default column layout for the joint-venture supplier sales summary print grid. It
 * starts with branch and supplier identifiers, then sales for the same period last year, last
 * month and this month. Year-on-year and month-on-month growth amounts and rates follow, and Get
 * returns a fresh list on each call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
 
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 联营供应商销售汇总(interface)
    /// </summary>
    public class RptSupplierJointVentureSalesSummary : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
             // Eleven visible columns take orderIndex 0 to 10 in list order. The growth columns
             // alternate amount then rate: samemonth_growAmt (7) pairs with samemonth_ratAmt (8),
             // and thismonth_growAmt (9) pairs with thismonth_ratAmt (10). The rate columns use
             // the percent formatter and the others the amount formatter.
             List<PrintGridColumnDTO> results = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO { temp_no=-1,  field="branch_no", title="分店编码", hidden=false, width=80,  orderIndex=0,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="branch_name", title="分店名称", hidden=false, width=80,  orderIndex=1,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="supcust_no", title="供应商", hidden=false, width=90,  orderIndex=2,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sup_name", title="供应商名称", hidden=false, width=90,  orderIndex=3,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="last_sale_amt", title="去年同期销售", hidden=false, width=80,  orderIndex=4,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="prev_sale_amt", title="上月销售", hidden=false, width=86,  orderIndex=5,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="this_sale_amt", title="本月销售", hidden=false, width=79,  orderIndex=6,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="samemonth_growAmt", title="同比销售增长", hidden=false, width=90,  orderIndex=7,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="samemonth_ratAmt", title="同比销售增长率", hidden=false, width=79,  orderIndex=8,align="right",halign="center",formatter="percent", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="thismonth_growAmt", title="环比销售增长", hidden=false, width=79,  orderIndex=9,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="thismonth_ratAmt", title="环比销售增长率", hidden=false, width=79,  orderIndex=10,align="right",halign="center",formatter="percent", 
sum = "0"}};
            // Every column carries temp_no -1 and sum "0". Identifiers align left and figures
            // align right.
            return results;
        }
    }

}
