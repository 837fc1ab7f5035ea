/*
 * Supplies the default column layout for the monthly supplier benefit analysis print grid. The
 * columns are supplier code and name, previous-month stock amount, this month's order, received,
 * sales and stock amounts, and arrival rate. Get returns a fresh list on each call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
 
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 供应商效益分析月报(interface)
    /// </summary>
    public class RptSupplierBenefitAnalysisMonth : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
             // Eight visible columns take orderIndex 0 to 7 in list order. The six figure columns
             // align right, five using the amount formatter and arrival_rate using percent. Widths
             // range from 79 to 90.
             List<PrintGridColumnDTO> results = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO { temp_no=-1,  field="supcust_no", title="供应商", hidden=false, width=90,  orderIndex=0,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sup_name", title="供应商名称", hidden=false, width=90,  orderIndex=1,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="stock_amt_prev", title="上月库存金额", hidden=false, width=80,  orderIndex=2,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sheet_amt", title="本月订单金额", hidden=false, width=86,  orderIndex=3,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="real_amt", title="本月实收金额", hidden=false, width=79,  orderIndex=4,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_amt", title="本月销售金额", hidden=false, width=90,  orderIndex=5,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="stock_amt", title="本月库存金额", hidden=false, width=79,  orderIndex=6,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="arrival_rate", title="到货率", hidden=false, width=79,  orderIndex=7,align="right",halign="center",formatter="percent", 
sum = "0"}};
            // Every entry carries temp_no -1 and sum "0".
            return results;
        }
    }

}
