/*
 * Supplies the print column layout for the single-item gross profit analysis report through
 * IPrintSettings. Get builds a new list on each call, laid out in blocks. The first block
 * identifies the branch and the item, followed by the item's category, brand, supplier, management
 * mode and stock-management attributes. Next come the overall sales figures, then the POS figures,
 * then the wholesale figures. The list ends with the item's file purchase, sale and wholesale
 * prices and its input and output tax rates. Each of the three trading blocks repeats the same
 * pattern: quantity, unit price, amount, cost, profit and profit rate. The sales block also has a
 * deduction/compensation amount. All columns are visible, use temp_no -1 and sum "0", and have
 * centred headers.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application.Core;
using Newtonsoft.Json;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 单品毛利分析打印设置
    /// </summary>
    public class RptItemProfitAnalysis : IPrintSettings
    {
        /// <summary>
        /// 打印表列
        /// </summary>
        /// <returns></returns> 
        public List<PrintGridColumnDTO> Get()
        {

            // The thirteen identity columns, from branch_no to item_stock, are left-aligned text
            // with no formatter and widths of 100 or 120. In the sales, POS and wholesale blocks,
            // every column is 80 wide. Quantities use "qty", money uses "amount" and rates use
            // "percent". The unit price column in each block (avg_price, pos_sale_price,
            // so_base_price) is left-aligned, while the other figures are right-aligned. The three
            // file price columns and the two tax-rate columns are left-aligned and carry "amount"
            // as their formatter key.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>
            {

               new PrintGridColumnDTO {temp_no=-1,field="branch_no",sum="0",title="分店编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=0},
				new PrintGridColumnDTO {temp_no=-1,field="branch_name",sum="0",title="分店",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=1},
				new PrintGridColumnDTO {temp_no=-1,field="item_no",sum="0",title="货号",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=3},
				new PrintGridColumnDTO {temp_no=-1,field="item_name",sum="0",title="品名",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=4},
                new PrintGridColumnDTO {temp_no=-1,field="item_subno",sum="0",title="自编码",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=5},
				new PrintGridColumnDTO {temp_no=-1,field="item_clsno",sum="0",title="类别编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=6},
				new PrintGridColumnDTO {temp_no=-1,field="item_clsname",sum="0",title="类别",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=7},
				new PrintGridColumnDTO {temp_no=-1,field="item_brand",sum="0",title="品牌编码",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=8},
				new PrintGridColumnDTO {temp_no=-1,field="item_brandname",sum="0",title="品牌",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=9},
				new PrintGridColumnDTO {temp_no=-1,field="supcust_no",sum="0",title="供应商编码",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=10},
				new PrintGridColumnDTO {temp_no=-1,field="supcust_name",sum="0",title="供应商名称",width=120,align="left",halign="center",formatter="",hidden=false,orderIndex=11},
				new PrintGridColumnDTO {temp_no=-1,field="item_sup_flag",sum="0",title="经营方式",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=12},
				new PrintGridColumnDTO {temp_no=-1,field="item_stock",sum="0",title="管理库存",width=100,align="left",halign="center",formatter="",hidden=false,orderIndex=13},

				new PrintGridColumnDTO {temp_no=-1,field="qty",sum="0",title="销售数量",width=80,align="right",halign="center",formatter="qty",hidden=false,orderIndex=14},
				new PrintGridColumnDTO {temp_no=-1,field="avg_price",sum="0",title="平均售价",width=80,align="left",halign="center",formatter="amount",hidden=false,orderIndex=15},
                new PrintGridColumnDTO {temp_no=-1,field="amt",sum="0",title="销售金额",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=16},
                new PrintGridColumnDTO {temp_no=-1,field="avg_cost_amt",sum="0",title="销售成本",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=17},
                new PrintGridColumnDTO {temp_no=-1,field="avg_profit_amt",sum="0",title="销售毛利",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=18},
				new PrintGridColumnDTO {temp_no=-1,field="avg_percent",sum="0",title="销售毛利率",width=80,align="right",halign="center",formatter="percent",hidden=false,orderIndex=19},
				new PrintGridColumnDTO {temp_no=-1,field="kb_sale_amt",sum="0",title="销售扣补金额",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=20},

                new PrintGridColumnDTO {temp_no=-1,field="pos_qty",sum="0",title="POS数量",width=80,align="right",halign="center",formatter="qty",hidden=false,orderIndex=21},
				new PrintGridColumnDTO {temp_no=-1,field="pos_sale_price",sum="0",title="POS售价",width=80,align="left",halign="center",formatter="amount",hidden=false,orderIndex=22},
				new PrintGridColumnDTO {temp_no=-1,field="pos_amt",sum="0",title="POS金额",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=23},
                new PrintGridColumnDTO {temp_no=-1,field="pos_cost_amt",sum="0",title="POS成本",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=24},
				new PrintGridColumnDTO {temp_no=-1,field="pos_profit_amt",sum="0",title="POS毛利",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=25},
				new PrintGridColumnDTO {temp_no=-1,field="pos_percent",sum="0",title="POS毛利率",width=80,align="right",halign="center",formatter="percent",hidden=false,orderIndex=26},


				new PrintGridColumnDTO {temp_no=-1,field="so_qty",sum="0",title="批发数量",width=80,align="right",halign="center",formatter="qty",hidden=false,orderIndex=27},
                new PrintGridColumnDTO {temp_no=-1,field="so_base_price",sum="0",title="批发价",width=80,align="left",halign="center",formatter="amount",hidden=false,orderIndex=28},
                new PrintGridColumnDTO {temp_no=-1,field="so_amt",sum="0",title="批发金额",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=29},
				new PrintGridColumnDTO {temp_no=-1,field="so_cost_amt",sum="0",title="批发成本",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=30},
				new PrintGridColumnDTO {temp_no=-1,field="so_profit_amt",sum="0",title="批发毛利",width=80,align="right",halign="center",formatter="amount",hidden=false,orderIndex=31},
				new PrintGridColumnDTO {temp_no=-1,field="so_percent",sum="0",title="批发毛利率",width=80,align="right",halign="center",formatter="percent",hidden=false,orderIndex=32},


				new PrintGridColumnDTO {temp_no=-1,field="price",sum="0",title="档案进价",width=80,align="left",halign="center",formatter="amount",hidden=false,orderIndex=33},
				new PrintGridColumnDTO {temp_no=-1,field="sale_price",sum="0",title="档案售价",width=80,align="left",halign="center",formatter="amount",hidden=false,orderIndex=34},
				new PrintGridColumnDTO {temp_no=-1,field="base_price",sum="0",title="档案批发价",width=80,align="left",halign="center",formatter="amount",hidden=false,orderIndex=35},

				new PrintGridColumnDTO {temp_no=-1,field="purchase_tax",sum="0",title="进项税率",width=80,align="left",halign="center",formatter="amount",hidden=false,orderIndex=36},
				new PrintGridColumnDTO {temp_no=-1,field="sale_tax",sum="0",title="销项税率",width=80,align="left",halign="center",formatter="amount",hidden=false,orderIndex=37},


            };

            // Returns the list of 37 columns as built, with orderIndex values running up to 37 at
            // sale_tax. A column appended after sale_tax would continue from 38, unless the
            // existing numbers are shifted to make room for it.
            return list;
        }
    }
}
