/*
 * Supplies the default column layout for the descending supplier sales print grid. Its nine
 * visible columns match RptSupSaleSummarySum entry for entry, including fields, widths, formatters
 * and orderIndex 0 to 8. A change meant for both layouts has to be made in both files.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
 
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 供应商销售降序(interface)
    /// </summary>
    public class RptSupSaleSummaryTop : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
             // Identifier and text columns align left, while quantity, amount and percent columns
             // align right, and all headers are centered. Every entry sets temp_no -1 and sum "0".
             List<PrintGridColumnDTO> results = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO { temp_no=-1,  field="supcust_no", title="供应商", hidden=false, width=60,  orderIndex=0,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sup_name", title="供应商名称", hidden=false, width=120,  orderIndex=1,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_wayname", title="经营方式", hidden=false, width=60,  orderIndex=2,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_qty", title="销售数量", hidden=false, width=80,  orderIndex=3,align="right",halign="center",formatter="qty", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_amt", title="销售金额", hidden=false, width=80,  orderIndex=4,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="avg_cost_amt", title="销售成本", hidden=false, width=80,  orderIndex=5,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="kb_sale_amt", title="销售扣补金额", hidden=false, width=80,  orderIndex=6,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="avg_profitamt", title="毛利", hidden=false, width=80,  orderIndex=7,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="avg_rate", title="毛利率", hidden=false, width=60,  orderIndex=8,align="right",halign="center",formatter="percent", 
sum = "0"}};
            // A new list is returned on each call, so callers may edit it without affecting later
            // calls.
            return results;
        }
    }

}
