/*
 * Supplies the default column layout for the monthly supplier gross profit print grid. The
 * twenty-one visible columns fall into four runs: month, branch and main supplier identifiers;
 * overall sales figures; POS sales figures; and wholesale figures under so_ fields. Each figure
 * run covers quantity, amount, cost, profit and profit rate, and the overall run also holds
 * kb_sale_amt. Get builds a new list on each call, so edits by a caller do not carry into later
 * calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
 
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 供应商毛利月报(interface)
    /// </summary>
    public class RptSupplierGrossProfitMonth : IPrintSettings
    {
        /// <summary>
        /// Builds the whole list in one collection initializer. Nothing depends on input or state,
        /// so the content is the same on every call.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
             // orderIndex follows list order from 0 to 20: identifiers 0 to 4, overall figures 5
             // to 10, pos_ fields 11 to 15 and so_ fields 16 to 20. The values are written by hand
             // rather than counted, so inserting a column partway means renumbering every later
             // orderIndex.
             List<PrintGridColumnDTO> results = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO { temp_no=-1,  field="rpt_month", title="月份", hidden=false, width=80,  orderIndex=0,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="branch_no", title="分店编码", hidden=false, width=80,  orderIndex=1,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="branch_name", title="分店名称", hidden=false, width=80,  orderIndex=2,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="supcust_no", title="主供应商", hidden=false, width=90,  orderIndex=3,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sup_name", title="供应商名称", hidden=false, width=90,  orderIndex=4,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_qty", title="销售数量", hidden=false, width=80,  orderIndex=5,align="right",halign="center",formatter="qty", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_amt", title="销售金额", hidden=false, width=86,  orderIndex=6,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_cost_amt", title="销售成本", hidden=false, width=79,  orderIndex=7,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="kb_sale_amt", title="销售扣补金额", hidden=false, width=90,  orderIndex=8,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_profit_amt", title="毛利", hidden=false, width=79,  orderIndex=9,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_profit_rate", title="毛利率", hidden=false, width=79,  orderIndex=10,align="right",halign="center",formatter="percent", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="pos_qty", title="POS销售数量", hidden=false, width=100,  orderIndex=11,align="right",halign="center",formatter="qty", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="pos_amt", title="POS销售金额", hidden=false, width=100,  orderIndex=12,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="pos_cost_amt", title="POS销售成本", hidden=false, width=100,  orderIndex=13,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="pos_profit_amt", title="POS毛利", hidden=false, width=100,  orderIndex=14,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="pos_profit_rate", title="POS毛利率", hidden=false, width=100,  orderIndex=15,align="right",halign="center",formatter="percent", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="so_qty", title="批发销售数量", hidden=false, width=90,  orderIndex=16,align="right",halign="center",formatter="qty", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="so_amt", title="批发销售金额", hidden=false, width=90,  orderIndex=17,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="so_cost_amt", title="批发销售成本", hidden=false, width=90,  orderIndex=18,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="so_profit_amt", title="批发毛利", hidden=false, width=90,  orderIndex=19,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="so_profit_rate", title="批发毛利率", hidden=false, width=90,  orderIndex=20,align="right",halign="center",formatter="percent", 
sum = "0"}};
            // Quantities use the qty formatter, money columns use amount and rates use percent.
            // POS columns are 100 wide and so_ columns 90. All entries carry temp_no -1 and sum
            // "0", and the list is returned unchanged.
            return results;
        }
    }

}
