/*
 * Supplies fixed column layouts for five printable report and query grids, with one class per grid
 * that implements IPrintSettings. Each class has a single Get method that builds and returns a new
 * list of PrintGridColumnDTO entries describing the grid's columns. Each entry sets field, header
 * title, hidden flag, width, orderIndex, alignment, header alignment, a formatter key and a sum
 * flag. Every entry in this file uses temp_no -1 and sum "0". Every column is visible except
 * supcust_no in SRQueryGrid. The classes share no state, and no call order is required between
 * them.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 生鲜汇总打印
    /// </summary>
    public class RptFreshSaleSummary : IPrintSettings
    {
        /// <summary>
        /// Returns the 24 columns of the fresh-produce sales summary print, with orderIndex running
        /// 0 to 23 in the same order as the list. Text columns are left aligned and numeric columns
        /// are right aligned. A new list and new column objects are built on each call, so a caller
        /// can edit or reorder the result without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first ten entries are descriptive: item, category, brand, supplier, size and
            // unit. From pos_qty onward, quantities use the "qty" formatter, money uses "amount",
            // prices use "price" and the margin rate uses "percent". The widths add up to 2075:
            // the ten text columns total 885 and the fourteen numeric columns total 1190. Changing
            // a width changes that total.
            var result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){ temp_no=-1, field="item_no",title="货号",hidden=false,width=120,orderIndex=0,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_name",title="品名",hidden=false,width=140,orderIndex=1,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=70,orderIndex=2,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=100,orderIndex=3,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brand",title="品牌编码",hidden=false,width=70,orderIndex=4,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brandname",title="品牌名称",hidden=false,width=100,orderIndex=5,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sup_no",title="供应商编码",hidden=false,width=80,orderIndex=6,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sup_name",title="供应商名称",hidden=false,width=100,orderIndex=7,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_size",title="规格",hidden=false,width=60,orderIndex=8,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="unit_no",title="单位",hidden=false,width=45,orderIndex=9,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pos_qty",title="销售数量",hidden=false,width=80,orderIndex=10,align="right", halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pos_amt",title="销售金额",hidden=false,width=90,orderIndex=11,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="not_tax_pos_amt",title="销售金额（不含税）",hidden=false,width=120,orderIndex=12,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pos_ret_qty",title="退货数量",hidden=false,width=80,orderIndex=13,align="right", halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pos_ret_amt",title="退货金额",hidden=false,width=80,orderIndex=14,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pos_send_qty",title="赠送数量",hidden=false,width=80,orderIndex=15,align="right", halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="pos_send_amt",title="赠送金额",hidden=false,width=80,orderIndex=16,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="stock_qty",title="当前库存",hidden=false,width=80,orderIndex=17,align="right", halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="avg_sale_price",title="平均售价",hidden=false,width=80,orderIndex=18,align="right", halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="lost_amt",title="损耗金额",hidden=false,width=80,orderIndex=19,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="in_price",title="参考进价",hidden=false,width=80,orderIndex=20,align="right", halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="in_amt",title="参考进价金额",hidden=false,width=90,orderIndex=21,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="avg_profit_amt",title="参考毛利",hidden=false,width=90,orderIndex=22,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="avg_rate",title="参考毛利率",hidden=false,width=80,orderIndex=23,align="right", halign="center",formatter="percent",sum="0"}
            };
            // The list is returned directly and is not cached, so changing an entry here affects
            // only the result of this call.
            return result;
        }

    }

    /// <summary>
    /// 销售分析
    /// </summary>
    public class RptTopSaleAnalyses : IPrintSettings
    {
        /// <summary>
        /// Returns the nine columns of the top-sales analysis print. Unlike the other lists in this
        /// file, orderIndex starts at 1 and runs to 9.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The six store, item and category columns are center aligned. The member price, sales
            // quantity and sales amount columns are right aligned and carry the "price", "qty" and
            // "amount" formatter keys. The widths total 1080, with item_name the widest at 240.
            // The trailing comma after the last entry is allowed by the C# collection initializer
            // and adds no element.
            var result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_no",title="门店编码",hidden=false,width=100,orderIndex=1,align="center", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_name",title="门店名称",hidden=false,width=200,orderIndex=2,align="center", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_no",title="货号",hidden=false,width=100,orderIndex=3,align="center", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_name",title="品名",hidden=false,width=240,orderIndex=4,align="center", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=5,align="center", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=90,orderIndex=6,align="center", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_price1",title="参考会员价",hidden=false,width=90,orderIndex=7,align="right", halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_qty",title="销量",hidden=false,width=90,orderIndex=8,align="right", halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_amt",title="销售额",hidden=false,width=90,orderIndex=9,align="right", halign="center",formatter="amount",sum="0"},
            };
            // A fresh list is returned on every call, just as in the other Get methods in this
            // file.
            return result;
        }

    }

    /// <summary>
    /// 会员消费明细
    /// </summary>
    public class RptVipCustomerConsume : IPrintSettings
    {
        /// <summary>
        /// Returns the eleven columns of the member consumption print. orderIndex rises from 3 to
        /// 14 and leaves out 10, so the list order still matches ascending orderIndex even though
        /// the numbers do not start at 0.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The count columns (sum_qty, vip_add_qty, vip_pos_qty and vip_people_count) have an
            // empty formatter. The per-order value columns use "price", the three ratio columns
            // use "percent", and the two sales amounts use "amount". Only sum_qty is center
            // aligned; the rest are right aligned. The widths total 1000: 100 for sum_qty plus ten
            // columns at 90.
            var result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){ temp_no=-1, field="sum_qty",title="总客单量",hidden=false,width=100,orderIndex=3,align="center", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sum_avg_price",title="总客单价",hidden=false,width=90,orderIndex=4,align="right", halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_add_qty",title="新增会员数",hidden=false,width=90,orderIndex=5,align="right", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_pos_price",title="会员客单价",hidden=false,width=90,orderIndex=6,align="right", halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_pos_qty",title="会员客单量",hidden=false,width=90,orderIndex=7,align="right", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_sum_rate",title="会员客单占比",hidden=false,width=90,orderIndex=8,align="right", halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_people_count",title="会员消费人数",hidden=false,width=90,orderIndex=9,align="right", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_people_pay_rate",title="会员平均复购率",hidden=false,width=90,orderIndex=11,align="right", halign="center",formatter="percent",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sum_amt",title="销售额",hidden=false,width=90,orderIndex=12,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_pos_amt",title="会员销售额",hidden=false,width=90,orderIndex=13,align="right", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="vip_amt_sum_rate",title="会员消费占比",hidden=false,width=90,orderIndex=14,align="right", halign="center",formatter="percent",sum="0"},
            };
            // Each call returns a new list holding new column objects.
            return result;
        }

    }

    /// <summary>
    /// 门店销售单打印
    /// </summary>
    public class SRQueryGrid : IPrintSettings
    {
        /// <summary>
        /// Returns the nine columns of the store sales sheet query grid. orderIndex runs 0 to 8 in
        /// list order. This is the only list in the file with a hidden column and the only one
        /// using the "approved" and "date" formatter keys together.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // supcust_no is the single column with hidden=true. It still carries a width of 100
            // and an orderIndex of 4, so any code that lays out by position has to skip it rather
            // than assume the entries are consecutive visible columns. With it included, the
            // widths total 890; without it, the visible widths total 790. sheet_amt uses the
            // "amount" formatter but is left aligned, unlike the right-aligned amount columns in
            // the other lists.
            var result = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO(){ temp_no=-1, field="sheet_no",title="单号",hidden=false,width=139,orderIndex=0,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="approved",title="审核状态",hidden=false,width=68,orderIndex=1,align="center", halign="center",formatter="approved",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sheet_amt",title="单据金额",hidden=false,width=118,orderIndex=2,align="left", halign="center",formatter="amount",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sup_name",title="客户",hidden=false,width=100,orderIndex=3,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="supcust_no",title="客户编号",hidden=true,width=100,orderIndex=4,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_name",title="操作员",hidden=false,width=58,orderIndex=5,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="oper_date",title="操作日期",hidden=false,width=107,orderIndex=6,align="center", halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="confirm_manName",title="审核人",hidden=false,width=100,orderIndex=7,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="memo",title="备注",hidden=false,width=100,orderIndex=8,align="left", halign="center",formatter="",sum="0"}
            };
            // As elsewhere, the list is newly built per call, so callers may hide or reorder
            // columns in the returned copy.
            return result;
        }

    }


    /// <summary>
    /// 分店库存查询【商品档案分类】
    /// </summary>
    public class RptBatchStockQueryAllClass : IPrintSettings
    {
        /// <summary>
        /// Returns the 29 columns of the branch batch stock query print, which breaks items down by
        /// category level. orderIndex runs 0 to 28, matching the list order.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // After the branch, item, batch and stock columns come twelve entries that pair a code
            // and a name for six category levels, from fircls through sixthcls. These are followed
            // by the item's own category, brand, supplier, shelf location and two prices.
            // item_barcode is titled as the batch number column. The first nine widths total 857
            // and the remaining twenty columns are 80 each, for 2457 overall. Both price columns
            // use the "price" formatter but are left aligned.
            var result = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_no",title="分店编码",hidden=false,width=80,orderIndex=0,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="branch_name",title="分店名称",hidden=false,width=80,orderIndex=1,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_no",title="货号",hidden=false,width=110,orderIndex=2,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_name",title="品名",hidden=false,width=130,orderIndex=3,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_subno",title="自编码",hidden=false,width=110,orderIndex=4,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_barcode",title="批次号",hidden=false,width=80,orderIndex=5,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="stock_qty",title="库存数量",hidden=false,width=67,orderIndex=6,align="right", halign="center",formatter="qty",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="produce_date",title="生产日期",hidden=false,width=100,orderIndex=7,align="center", halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="valid_date",title="有效期",hidden=false,width=100,orderIndex=8,align="center", halign="center",formatter="date",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="fircls_no",title="大类类别编码",hidden=false,width=80,orderIndex=9,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="fircls_name",title="大类类别名称",hidden=false,width=80,orderIndex=10,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sndcls_no",title="中类类别编码",hidden=false,width=80,orderIndex=11,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sndcls_name",title="中类类别名称",hidden=false,width=80,orderIndex=12,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="trdcls_no",title="小类类别编码",hidden=false,width=80,orderIndex=13,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="trdcls_name",title="小类类别名称",hidden=false,width=80,orderIndex=14,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="fthcls_no",title="四级类别编码",hidden=false,width=80,orderIndex=15,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="fthcls_name",title="四级类别名称",hidden=false,width=80,orderIndex=16,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="fifthcls_no",title="五级类别编码",hidden=false,width=80,orderIndex=17,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="fifthcls_name",title="五级类别名称",hidden=false,width=80,orderIndex=18,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sixthcls_no",title="六级类别编码",hidden=false,width=80,orderIndex=19,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sixthcls_name",title="六级类别名称",hidden=false,width=80,orderIndex=20,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsno",title="类别编码",hidden=false,width=80,orderIndex=21,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_clsname",title="类别名称",hidden=false,width=80,orderIndex=22,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brand",title="品牌编码",hidden=false,width=80,orderIndex=23,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="item_brandname",title="品牌名称",hidden=false,width=80,orderIndex=24,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sup_name",title="供应商",hidden=false,width=80,orderIndex=25,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="place_name",title="货架货位",hidden=false,width=80,orderIndex=26,align="left", halign="center",formatter="",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="price",title="档案进价",hidden=false,width=80,orderIndex=27,align="left", halign="center",formatter="price",sum="0"},
                new PrintGridColumnDTO(){ temp_no=-1, field="sale_price",title="零售价",hidden=false,width=80,orderIndex=28,align="left", halign="center",formatter="price",sum="0"}
            };
            // The result holds only column metadata. Row values are expected under the field names
            // listed above, so renaming a field here breaks the link between the column and its
            // data.
            return result;
        }

    }

}
