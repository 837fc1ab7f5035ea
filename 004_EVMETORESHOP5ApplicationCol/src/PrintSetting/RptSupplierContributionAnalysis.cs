/*
 * Supplies the default column layout for the supplier contribution analysis print grid. The
 * columns are supplier, sale method, gross profit with its contribution share, sales quantity and
 * amount with their contribution share, and kb_sale_amt. Get returns a fresh list on each call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
 
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 供应商贡献度分析(interface)
    /// </summary>
    public class RptSupplierContributionAnalysis : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
             // Nine visible columns take orderIndex 0 to 8 in list order. Figure columns align
             // right, except sale_contribution, which is set to align left while using the percent
             // formatter like profitamt_contribution.
             List<PrintGridColumnDTO> results = new List<PrintGridColumnDTO>(){new PrintGridColumnDTO { temp_no=-1,  field="supcust_no", title="供应商", hidden=false, width=90,  orderIndex=0,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sup_name", title="供应商名称", hidden=false, width=90,  orderIndex=1,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_wayname", title="经营方式", hidden=false, width=90,  orderIndex=2,align="left",halign="center",formatter="", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="avg_profitamt", title="毛利", hidden=false, width=79,  orderIndex=3,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="profitamt_contribution", title="毛利贡献度", hidden=false, width=79,  orderIndex=4,align="right",halign="center",formatter="percent", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_qty", title="销售数量", hidden=false, width=80,  orderIndex=5,align="right",halign="center",formatter="qty", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_amt", title="销售金额", hidden=false, width=86,  orderIndex=6,align="right",halign="center",formatter="amount", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="sale_contribution", title="销售贡献度", hidden=false, width=90,  orderIndex=7,align="left",halign="center",formatter="percent", 
sum = "0"},new PrintGridColumnDTO { temp_no=-1,  field="kb_sale_amt", title="销售扣补金额", hidden=false, width=90,  orderIndex=8,align="right",halign="center",formatter="amount", 
sum = "0"}};
            // Every entry has temp_no -1 and sum "0", and none is hidden.
            return results;
        }
    }

}
