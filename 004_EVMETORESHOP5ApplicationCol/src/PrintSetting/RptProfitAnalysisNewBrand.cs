/*
 * Supplies the default print-grid columns for a profit analysis grouped by region, store and
 * brand, with the brand's operating mode. The figures cover sales quantity and amount, the amount
 * excluding tax, cost with and without tax, gross profit and profit rate. Get builds a new list
 * each call, and every column is visible.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings and holds no state.
    /// </summary>
    public class RptProfitAnalysisNewBrand:IPrintSettings
    {
        /// <summary>
        /// A new list is made per call, so changes a caller makes to the result stay local to that
        /// result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs from 0 to 12 and then jumps to 14 for profit_rate, so the last
            // column's orderIndex is one more than its list position of 13.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO  {
                  // All columns have temp_no -1 and sum "0". The seven text columns align left,
                  // and sale_way is narrowest at 60. Numeric cells align right: so_qty uses "qty",
                  // profit_rate uses "profitRate", and the five money columns use "amount".
                  // no_tax_avg_cost_amt is widened to 120.
                  temp_no=-1,field="branch_clsno",title="区域编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="branch_clsname",title="区域名称",hidden=false,width=80,orderIndex=1,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=2,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=3,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="sale_way",title="经营方式",hidden=false,width=60,orderIndex=6,align="left",halign="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="so_qty",title="销售数量",hidden=false,width=90,orderIndex=7,align="right",halign="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="so_amt",title="销售金额",hidden=false,width=90,orderIndex=8,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="not_tax_amt",title="不含税销售金额",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="avg_cost_amt",title="成本金额",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="no_tax_avg_cost_amt",title="不含税成本金额",hidden=false,width=120,orderIndex=11,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="avg_profit_amt",title="毛利",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="profit_rate",title="毛利率",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="profitRate",sum="0"
                }
            };
            // Returns 14 columns.
            return list;
        }
    }
}
