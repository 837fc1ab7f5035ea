/*
 * Supplies the default column layout for the product sales amount report, as PrintGridColumnDTO
 * entries returned by the IPrintSettings Get method. Its 22 columns cover product number, name and
 * sub-code, sales quantity and amount with each one's share of the total, reference purchase and
 * sale prices, and sales cost. They also cover gross profit, margin, average selling price,
 * category and parent category, brand, size, unit and the sales deduction-and-supplement amount in
 * kb_sale_amt. Nothing is stored on the instance, so calls are independent and need no order.
 */
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 商品销售金额
    /// </summary>
    public class RptGoodSalesAmt : IPrintSettings
    {
        #region Get
        /// <summary>
        /// Get returns a newly built list on each call, so a caller can change that list without
        /// affecting later results.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns are left-aligned and numeric columns are right-aligned, with the
            // formatter key set by the kind of value. sale_qty uses "qty", and qty_rate, amt_rate
            // and avg_rate use "percent". avg_saleprice uses "price", while price, sale_price,
            // sale_amt, avg_costamt, avg_profitamt and kb_sale_amt use "amount". Every entry has
            // temp_no = -1, hidden = false, halign = "center" and sum = "0", the quantity and
            // amount columns included. Widths range from 142 for item_name down to 45 for unit_no.
            // orderIndex runs from 0 to 21 with one distinct value per entry.
            List<PrintGridColumnDTO> lstPrtGridCol = new List<PrintGridColumnDTO>() 
            {
                 new PrintGridColumnDTO(){temp_no=-1,@field="item_no",title="货号",hidden=false,width=108,orderIndex=0,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="item_name",title="品名",hidden=false,width=142,orderIndex=1,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="item_subno",title="自编码",hidden=false,width=108,orderIndex=2,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="sale_qty",title="销售数量",hidden=false,width=80,orderIndex=3,align="right",halign="center",formatter="qty",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="qty_rate",title="占总销售数量比率",hidden=false,width=120,orderIndex=4,align="right",halign="center",formatter="percent",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="price",title="参考进价",hidden=false,width=70,orderIndex=5,align="right",halign="center",formatter="amount",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="sale_price",title="参考售价",hidden=false,width=70,orderIndex=6,align="right",halign="center",formatter="amount",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="sale_amt",title="销售金额",hidden=false,width=80,orderIndex=7,align="right",halign="center",formatter="amount",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="amt_rate",title="占总销售金额比率",hidden=false,width=120,orderIndex=8,align="right",halign="center",formatter="percent",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="avg_costamt",title="销售成本",hidden=false,width=80,orderIndex=9,align="right",halign="center",formatter="amount",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="avg_profitamt",title="毛利",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="amount",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="avg_rate",title="毛利率",hidden=false,width=70,orderIndex=11,align="right",halign="center",formatter="percent",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="avg_saleprice",title="平均售价",hidden=false,width=75,orderIndex=12,align="right",halign="center",formatter="price",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="item_clsno",title="类别编码",hidden=false,width=70,orderIndex=13,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="item_clsname",title="类别名称",hidden=false,width=105,orderIndex=14,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="p_item_clsno",title="大类编号",hidden=false,width=70,orderIndex=15,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="p_item_clsname",title="大类名称",hidden=false,width=105,orderIndex=16,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="item_brand",title="品牌编码",hidden=false,width=70,orderIndex=17,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="brand_name",title="品牌名称",hidden=false,width=105,orderIndex=18,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="item_size",title="规格",hidden=false,width=105,orderIndex=19,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="unit_no",title="单位",hidden=false,width=45,orderIndex=20,align="left",halign="center",formatter="",sum="0"}
                 ,new PrintGridColumnDTO(){temp_no=-1,@field="kb_sale_amt",title="销售扣补金额",hidden=false,width=80,orderIndex=21,align="right",halign="center",formatter="amount",sum="0"}
            };

            // The list is returned in declaration order, which here matches orderIndex one to one,
            // from item_no at 0 to kb_sale_amt at 21.
            return lstPrtGridCol;
        }

        #endregion
    }
}
