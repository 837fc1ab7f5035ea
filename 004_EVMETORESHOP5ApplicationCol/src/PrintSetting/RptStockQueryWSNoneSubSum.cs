/*
 * Builds the column layout for a branch-and-item stock report. It has no stockpurchase_price or
 * purchase_spec column, and it adds a hidden build_date column that uses the datetime formatter.
 * Get fills a new list of 37 PrintGridColumnDTO entries and reads the SubTradeVersions setting
 * through the system settings service. When that value is exactly "T", it removes the two
 * consigned-stock columns. Entries are declared in a fixed order, but several orderIndex values
 * repeat and one entry sits far from its index, so list position and orderIndex do not agree.
 */
using JalviNo.eShop.FrameWorkLib.Components;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Domain.Admin.Contract;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so each call to Get depends only on its literals and the settings service.
    /// </summary>
    public class RptStockQueryWSNoneSubSum: IPrintSettings
    {
        /// <summary>
        /// Returns a new list each call, so callers may edit it without affecting other calls; it
        /// holds 37 entries when the setting is not "T" and 35 when it is.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is not a permutation of list positions. item_rem and item_subname both
            // use 5, though item_subname is declared near the end; stock_vip and both total
            // columns use 21; and the in-transit pair shares 22 with item_clsno. The tail then
            // jumps from 28 to 41, 42 and 43. Sorting by orderIndex would therefore give a
            // different column order from this list, for example moving item_subname from position
            // 33 up beside item_rem.
            List<PrintGridColumnDTO> columnList = new List<PrintGridColumnDTO>(){
              new PrintGridColumnDTO{
			 // Every entry shares temp_no -1m, a centred header and sum "0". Text columns are
			 // left-aligned with an empty formatter, and numeric ones are right-aligned with qty,
			 // price or amount. build_date is left-aligned with the datetime formatter. The hidden
			 // entries are on_the_way_qty, on_the_way_amt, item_brand, purprice_lasttime and
			 // build_date.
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
			  field="item_supcust",
			  title="第三方编码",
			  hidden=false,
			  width=90,
			  orderIndex=6,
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
			  orderIndex=7,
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
			  orderIndex=8,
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
			  orderIndex=9,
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
			  orderIndex=10,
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
			  orderIndex=11,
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
			  orderIndex=12,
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
			  orderIndex=13,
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
			  orderIndex=14,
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
			  orderIndex=15,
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
			  orderIndex=16,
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
			  orderIndex=17,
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
			  orderIndex=18,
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
			  orderIndex=19,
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
			  orderIndex=20,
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
			  orderIndex=21,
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
			  orderIndex=22,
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
			  orderIndex=22,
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
			  orderIndex=21,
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
			  orderIndex=21,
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
			  orderIndex=22,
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
			  orderIndex=23,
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
			  orderIndex=24,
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
			  orderIndex=25,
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
			  orderIndex=26,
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
			  orderIndex=27,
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
			  orderIndex=28,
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
			  orderIndex=5,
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
			  orderIndex=41,
			  align="right",
			  halign="center",
			  formatter="amount",
			  sum="0"
		 },   
         new PrintGridColumnDTO{
			 temp_no=-1m,
			  field="purprice_lasttime",
			  title="最后一次采购收货进价",
			  hidden=true,
			  width=140,
			  orderIndex=42,
			  align="right",
			  halign="center",
			  formatter="qty",
			  sum="0"
		 },
         new PrintGridColumnDTO
         {
             temp_no = -1m,
             field = "build_date",
             title = "建档时间",
             hidden = true,
             width = 130,
             orderIndex = 43,
             align = "left",
             halign = "center",
             formatter = "datetime",
             sum = "0"
         }
           };

            // Resolved from ObjectContainer on every call rather than cached, so Get depends on
            // the container being set up before it runs.
            var configSys = ObjectContainer.Resolve<ISysSettingService>();
            // Looks the value up by the "SubTradeVersions" id; only the returned string is used,
            // and the two trailing arguments are passed as given.
            var subTradeVersion = configSys.GetSystemValByVarId("SubTradeVersions", "", true);
            // Exact, case-sensitive comparison: only "T" removes the columns, while "t", an empty
            // string or null keep them, since string == on null yields false without throwing.
            if (subTradeVersion == "T")
            {
                // Removal goes by field name, so both consigned-stock entries disappear regardless
                // of position, and an absent name is ignored. With "T", 37 entries become 35, and
                // every column declared after jcstock_amt moves up two positions while keeping its
                // orderIndex.
                columnList.RemoveAll(x => x.field == "jcstock_qty" || x.field == "jcstock_amt");
            }
            // Returned in declaration order, including the hidden entries; any ordering by
            // orderIndex is left to whoever reads the list.
            return columnList;
        }
    }
}
