/*
 * Builds the column layout for a printable stock report with one row per branch and item. Its
 * columns cover branch, item identity fields, unit and size, item status, stock quantity and
 * value, and consigned stock. They also cover sale, wholesale and member prices with their
 * extended amounts, in-transit stock, purchase price, totals, category, brand, branch region,
 * supplier and tax-exclusive value. Get fills a new list of 38 PrintGridColumnDTO entries, asks
 * the system settings service for its sub-trade version value, and removes the two consigned-stock
 * columns when that value is "T". Five other columns stay in the list but are flagged hidden
 * instead of being removed.
 */
using JalviNo.eShop.FrameWorkLib.Components;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Domain.Admin.Contract;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no state; each call to Get builds its result from literals and the settings service
    /// alone.
    /// </summary>
    public class RptStockQueryWS: IPrintSettings
    {
        /// <summary>
        /// Returns a fresh list per call, so callers can change it freely; the result has 38
        /// entries when the value is not "T" and 36 when it is.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Entries are declared in orderIndex order from 0 to 35, except that the two
            // in-transit columns share 23 and the two total columns share 25. From on_the_way_amt
            // onward a column's list position therefore runs one ahead of its orderIndex, and from
            // sum_stock_amt onward two ahead; for example, purprice_lasttime sits at position 37
            // with index 35.
            List<PrintGridColumnDTO> columnList = new List<PrintGridColumnDTO>(){
              new PrintGridColumnDTO{
			 // Every entry repeats temp_no -1m, a centred header and sum "0". Text columns are
			 // left-aligned with an empty formatter, and numeric columns are right-aligned with
			 // one of qty, price or amount. Only on_the_way_qty, on_the_way_amt, item_brand,
			 // purchase_spec and purprice_lasttime are flagged hidden; the rest start visible.
			 temp_no=-1m,
			  field="branch_no",
			  title="分店编码",
			  hidden=false,
			  width=80,
			  orderIndex=0,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
		 new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="branch_name",
			  title="分店名称",
			  hidden=false,
			  width=100,
			  orderIndex=1,
			  align="left",
			  halign="center",
              formatter="",
              sum="0"
		 },
		 new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_no",
			  title="货号",
			  hidden=false,
			  width=110,
			  orderIndex=2,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },  
		 new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_name",
			  title="品名",
			  hidden=false,
			  width=130,
			  orderIndex=3,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_subno",
			  title="自编码",
			  hidden=false,
			  width=110,
			  orderIndex=4,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_rem",
			  title="助记码",
			  hidden=false,
			  width=90,
			  orderIndex=5,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 }, 
		  new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_subname",
			  title="简称",
			  hidden=false,
			  width=100,
			  orderIndex=6,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
		    new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_supcust",
			  title="第三方编码",
			  hidden=false,
			  width=90,
			  orderIndex=7,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },

		 new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="unit_no",
			  title="单位",
			  hidden=false,
			  width=60,
			  orderIndex=8,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
		 new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_size",
			  title="规格",
			  hidden=false,
			  width=60,
			  orderIndex=9,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="sale_flag",
			  title="参考商品状态",
			  hidden=false,
			  width=100,
			  orderIndex=10,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stock_qty",
			  title="库存数量",
			  hidden=false,
			  width=90,
			  orderIndex=11,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="jcstock_qty",
			  title="寄存库存",
			  hidden=false,
			  width=90,
			  orderIndex=12,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="large_qty",
			  title="装箱数",
			  hidden=false,
			  width=90,
			  orderIndex=13,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="cost_price",
			  title="成本价",
			  hidden=false,
			  width=90,
			  orderIndex=14,
			  align="right",
			  halign="center",
			  formatter="price",
			  sum="0"
		 },
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stock_amt",
			  title="库存金额",
			  hidden=false,
			  width=90,
			  orderIndex=15,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },  
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="jcstock_amt",
			  title="寄存库存金额",
			  hidden=false,
			  width=90,
			  orderIndex=16,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },     
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="sale_price",
			  title="售价",
			  hidden=false,
			  width=80,
			  orderIndex=17,
			  align="right",
			  halign="center",
			  formatter="price",
			  sum="0"
		 },  
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stock_sale",
			  title="售价金额",
			  hidden=false,
			  width=80,
			  orderIndex=18,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="base_price",
			  title="批发价",
			  hidden=false,
			  width=80,
			  orderIndex=19,
			  align="right",
			  halign="center",
			  formatter="price",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stock_base",
			  title="批发金额",
			  hidden=false,
			  width=80,
			  orderIndex=20,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="vip_price",
			  title="会员价",
			  hidden=false,
			  width=80,
			  orderIndex=21,
			  align="right",
			  halign="center",
			  formatter="price",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stock_vip",
			  title="会员价金额",
			  hidden=false,
			  width=80,
			  orderIndex=22,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="on_the_way_qty",
			  title="机构在途库存",
			  hidden=true,
			  width=80,
			  orderIndex=23,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },  
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="on_the_way_amt",
			  title="机构在途库存金额",
			  hidden=true,
			  width=120,
			  orderIndex=23,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },
          new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="stockpurchase_price",
			  title="进货价",
			  hidden=false,
			  width=80,
			  orderIndex=24,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="sum_stock_qty",
			  title="合计库存",
			  hidden=false,
			  width=80,
			  orderIndex=25,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="sum_stock_amt",
			  title="合计库存金额",
			  hidden=false,
			  width=100,
			  orderIndex=25,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },    
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_clsno",
			  title="类别编码",
			  hidden=false,
			  width=80,
			  orderIndex=26,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_clsname",
			  title="类别名称",
			  hidden=false,
			  width=80,
			  orderIndex=27,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_brand",
			  title="品牌编码",
			  hidden=true,
			  width=80,
			  orderIndex=28,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="item_brandname",
			  title="品牌名称",
			  hidden=false,
			  width=80,
			  orderIndex=29,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="branch_clsno",
			  title="区域编码",
			  hidden=false,
			  width=80,
			  orderIndex=30,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="branch_clsname",
			  title="分店区域",
			  hidden=false,
			  width=80,
			  orderIndex=31,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="sup_name",
			  title="供应商名称",
			  hidden=false,
			  width=100,
			  orderIndex=32,
			  align="left",
			  halign="center",
			  formatter="",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="nottax_amt",
			  title="不含税库存金额",
			  hidden=false,
			  width=100,
			  orderIndex=33,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="purchase_spec",
			  title="进货规格",
			  hidden=true,
			  width=80,
			  orderIndex=34,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="purprice_lasttime",
			  title="最后一次采购收货进价",
			  hidden=true,
			  width=140,
			  orderIndex=35,
			  align="right",
			  halign="center",
			  formatter="price",
			  sum="0"
		 }
           };
            // Resolved from ObjectContainer on each call, so Get depends on the container being
            // set up first. Unlike the other two layouts here, this one reads the value through
            // SubTradeVersion() instead of passing the "SubTradeVersions" id to
            // GetSystemValByVarId.
            var configSys = ObjectContainer.Resolve<ISysSettingService>();
            // Only the exact, case-sensitive string "T" triggers removal. Any other result,
            // including null, keeps the consigned-stock columns, because string == yields false on
            // null rather than throwing.
            if (configSys.SubTradeVersion() == "T")
            {
                // Matches on field name, so both consigned-stock entries are dropped wherever they
                // sit, while the hidden in-transit, brand, spec and last-purchase-price columns
                // are left in place. With the value "T", 38 entries become 36 and every later
                // column moves up two positions.
                columnList.RemoveAll(x => x.field == "jcstock_qty" || x.field == "jcstock_amt");
            }
            // Returned as built, in declaration order; no sorting by orderIndex happens here.
            return columnList;
        }
    }
}
