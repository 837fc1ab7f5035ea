/*
 * Builds the column layout for a stock report that lists stock per branch and item, together with
 * up to six category levels, brand, region and supplier. The 48 columns are written out in full,
 * and then a system setting read through ISysSettingService decides whether the jcstock_qty and
 * jcstock_amt columns stay. When the setting equals "T" the result has 46 columns; otherwise all
 * 48 are returned. Every call builds a new list and reads the setting again, so a changed setting
 * takes effect on the next call.
 */
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Domain.Admin.Contract;
using JalviNo.eShop.FrameWorkLib.Components;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings. Unlike a plain fixed layout, its result depends on a system
    /// setting at call time, so ObjectContainer must be able to resolve ISysSettingService whenever
    /// Get runs.
    /// </summary>
    public class RptStockQueryWSAllClassSum : IPrintSettings
    {
        /// <summary>
        /// 选择项
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Every entry sets temp_no to -1 and sum to "0". List position and orderIndex differ
            // here: item_subname sits near the end of the list yet carries orderIndex 5, the same
            // as item_rem. on_the_way_qty and on_the_way_amt share 22, and stock_vip,
            // sum_stock_qty and sum_stock_amt share 21, so orderIndex alone does not fix an order
            // among them. The values 23 and 36 are not used by any column.
            List<PrintGridColumnDTO> list =
            new List<PrintGridColumnDTO>()
            {
            new PrintGridColumnDTO(){temp_no=-1, field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left",halign="center",formatter="", sum="0"},
            new PrintGridColumnDTO(){temp_no=-1, field="branch_name",title="分店名称",hidden=false,width=100,orderIndex=1,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_no",title="货号",hidden=false,width=110,orderIndex=2,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_name",title="品名",hidden=false,width=130,orderIndex=3,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_subno",title="自编码",hidden=false,width=110,orderIndex=4,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_rem",title="助记码",hidden=false,width=90,orderIndex=5,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_supcust",title="第三方编码",hidden=false,width=90,orderIndex=6,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="unit_no",title="单位",hidden=false,width=60,orderIndex=7,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_size",title="规格",hidden=false,width=60,orderIndex=8,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_flag",title="参考商品状态",hidden=false,width=100,orderIndex=9, align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="stock_qty",title="库存数量",hidden=false,width=90,orderIndex=10,align="right",halign="center",formatter="qty", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="jcstock_qty",title="寄存库存",hidden=false,width=90,orderIndex=11,align="right",halign="center",formatter="qty", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="large_qty",title="装箱数",hidden=false,width=90,orderIndex=12,align="right",halign="center",formatter="qty", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="cost_price",title="成本价",hidden=false,width=90,orderIndex=13,align="right",halign="center",formatter="price", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="stock_amt",title="库存金额",hidden=false,width=90,orderIndex=14,align="right",halign="center",formatter="amount", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="jcstock_amt",title="寄存库存金额",hidden=false,width=90,orderIndex=15,align="right",halign="center",formatter="amount", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sale_price",title="售价",hidden=false,width=80,orderIndex=16,align="right",halign="center",formatter="price", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="stock_sale",title="售价金额",hidden=false,width=80,orderIndex=17,align="right",halign="center",formatter="amount", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="base_price",title="批发价",hidden=false,width=80,orderIndex=18,align="right",halign="center",formatter="price", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="stock_base",title="批发金额",hidden=false,width=80,orderIndex=19,align="right",halign="center",formatter="amount", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="vip_price",title="会员价",hidden=false,width=80,orderIndex=20,align="right",halign="center",formatter="price", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="stock_vip",title="会员价金额",hidden=false,width=80,orderIndex=21,align="right",halign="center",formatter="amount", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="on_the_way_qty",title="机构在途库存",hidden=true,width=80,orderIndex=22,align="right",halign="center",formatter="qty", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="on_the_way_amt",title="机构在途库存金额",hidden=true,width=120,orderIndex=22,align="right",halign="center",formatter="amount", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sum_stock_qty",title="合计库存",hidden=false,width=80,orderIndex=21,align="right",halign="center",formatter="qty", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sum_stock_amt",title="合计库存金额",hidden=false,width=100,orderIndex=21,align="right",halign="center",formatter="amount", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="fircls_no",title="大类类别编码",hidden=false,width=80,orderIndex=24,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="fircls_name",title="大类类别名称",hidden=false,width=80,orderIndex=25,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sndcls_no",title="中类类别编码",hidden=false,width=80,orderIndex=26,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sndcls_name",title="中类类别名称",hidden=false,width=80,orderIndex=27,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="trdcls_no",title="小类类别编码",hidden=false,width=80,orderIndex=28,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="trdcls_name",title="小类类别名称",hidden=false,width=80,orderIndex=29,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="fthcls_no",title="四级类别编码",hidden=false,width=80,orderIndex=30,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="fthcls_name",title="四级类别名称",hidden=false,width=80,orderIndex=31,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="fifthcls_no",title="五级类别编码",hidden=false,width=80,orderIndex=32,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="fifthcls_name",title="五级类别名称",hidden=false,width=80,orderIndex=33,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sixthcls_no",title="六级类别编码",hidden=false,width=80,orderIndex=34,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sixthcls_name",title="六级类别名称",hidden=false,width=80,orderIndex=35,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=37,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=38,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_brand",title="品牌编码",hidden=true,width=80,orderIndex=39,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=40,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="branch_clsno",title="区域编码",hidden=false,width=80,orderIndex=41,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="branch_clsname",title="分店区域",hidden=false,width=80,orderIndex=42,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="sup_name",title="供应商名称",hidden=false,width=100,orderIndex=43,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="item_subname",title="简称",hidden=false,width=100,orderIndex=5,align="left",halign="center",formatter="", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="nottax_amt",title="不含税库存金额",hidden=false,width=100,orderIndex=44,align="right",halign="center",formatter="amount", sum="0"},
                new PrintGridColumnDTO(){temp_no=-1, field="purprice_lasttime",title="最后一次采购收货进价",hidden=true,width=140,orderIndex=45,align="right",halign="center",formatter="qty", sum="0"},
            };
            // The service is resolved on every call rather than kept in a field, and only after
            // the full list exists. Nothing here catches an exception from resolving it or reading
            // the setting, so such a failure leaves Get with no result.
            ISysSettingService service = ObjectContainer.Resolve<ISysSettingService>();
            // Reads the SubTradeVersions value with an empty string and true as the other
            // arguments; the returned string is used only in the comparison below.
            string issub = service.GetSystemValByVarId("SubTradeVersions", "", true);
            // The comparison is ordinal and case-sensitive. Only the exact string "T" triggers
            // removal; "t", "F", an empty string or null all keep the columns. A null result does
            // not throw, because string equality handles null.
            if (issub == "T")
            {
                // Removal is by field name, not position, so both columns go wherever they sit in
                // the list. For example, 48 columns before become 46 after. Every other column's
                // orderIndex is left unchanged, so orderIndex 11 and 15 become gaps.
                list.RemoveAll(x =>x.field == "jcstock_qty" || x.field == "jcstock_amt");
            }
            // The returned list still includes the four columns flagged hidden=true:
            // on_the_way_qty, on_the_way_amt, item_brand and purprice_lasttime. They count toward
            // the 48 or 46, since RemoveAll is the only step here that drops columns.
            return list;
        }
    }
}
