/*
 * Supplies the default column layout for the daily supplier sales summary print grid. It has ten
 * visible columns: supplier code and name, date, sale method, quantity, sales amount, cost,
 * kb_sale_amt, profit and profit rate. Get builds a new list on every call, so a caller can
 * reorder or edit it without touching later results.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
 
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 供应商销售每日汇总(interface)
    /// </summary>
    public class RptSupSaleSummaryDaySum : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
             // orderIndex runs from 0 to 9 in list order, and every column sets temp_no -1 and sum
             // "0". Text columns align left. oper_date and the figure columns align right, using
             // the date, qty, amount or percent formatter.
             List<PrintGridColumnDTO> results = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO { temp_no=-1,  field="supcust_no", title="供应商", hidden=false, width=60,  orderIndex=0,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sup_name", title="供应商名称", hidden=false, width=120,  orderIndex=1,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="oper_date", title="日期", hidden=false, width=70,  orderIndex=2,align="right",halign="center",formatter="date", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_wayname", title="经营方式", hidden=false, width=60,  orderIndex=3,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_qty", title="销售数量", hidden=false, width=80,  orderIndex=4,align="right",halign="center",formatter="qty", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_amt", title="销售金额", hidden=false, width=80,  orderIndex=5,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="avg_cost_amt", title="销售成本", hidden=false, width=80,  orderIndex=6,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="kb_sale_amt", title="销售扣补金额", hidden=false, width=80,  orderIndex=7,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="avg_profitamt", title="毛利", hidden=false, width=80,  orderIndex=8,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="avg_rate", title="毛利率", hidden=false, width=60,  orderIndex=9,align="right",halign="center",formatter="percent", 
sum = "0"}};
            // The list is returned as built, with no column hidden.
            return results;
        }
    }

}
