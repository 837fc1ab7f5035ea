/*
 * Supplies the default print-grid columns for a brand profit analysis laid out like the
 * grouped-by-brand one. It drops the two tax-excluded columns, not_tax_amt and
 * no_tax_avg_cost_amt, and titles avg_cost_amt as sales cost rather than cost amount. Get builds a
 * new list each call, with orderIndex 0 to 11 following list order and no gaps.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields of its own.
    /// </summary>
    public class RptProfitAnalysisNewBrandNoGroup:IPrintSettings
    {
        /// <summary>
        /// Each call returns newly allocated column objects that are independent of earlier
        /// results.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Without the two tax columns, avg_profit_amt moves to orderIndex 10 and profit_rate
            // to 11.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO  {
                  // Every column sets temp_no -1 and sum "0". Text columns align left, so_qty uses
                  // "qty", the money columns use "amount" and profit_rate uses "profitRate", all
                  // right-aligned, with every numeric column 90 wide.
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
                  temp_no=-1,field="avg_cost_amt",title="销售成本",hidden=false,width=90,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="avg_profit_amt",title="毛利",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"
                },
                new PrintGridColumnDTO  {
                  temp_no=-1,field="profit_rate",title="毛利率",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="profitRate",sum="0"
                }
            };
            // Returns 12 visible columns.
            return list;
        }
    }
}
