/*
 * Supplies the fixed default column layout for a print grid of per-item figures, implementing
 * IPrintSettings through its single Get method. Get builds the full list of PrintGridColumnDTO
 * objects from literals on every call and returns it, with no input, no shared state and no
 * required call order. Each column pairs a data field name with a header title, a width, a
 * position and display settings. The first eleven columns hold item, category, brand, supplier,
 * size and unit text, and the remaining forty-six hold quantities and amounts.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so any instance gives the same result and instances need no setup before
    /// Get is called. The column set is defined only in the initializer inside Get, so adding,
    /// removing or reordering a printed column means editing that initializer.
    /// </summary>
    public class RptMonthJxcExItemSumAnalysis : IPrintSettings
    {
        /// <summary>
        /// Takes no arguments and cannot return null or an empty list: it always returns
        /// fifty-seven column entries, in orderIndex order from 0 to 56. The result depends on
        /// nothing outside the method, so two calls give lists with equal content.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            var list = new List<PrintGridColumnDTO>() {
new PrintGridColumnDTO() {temp_no=-1m,field="item_clsno",title="类别编码",hidden= false,width=80,orderIndex=0,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="item_clsname",title="类别名称",hidden= false,width=90,orderIndex=1,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="item_no",title="货号",hidden= false,width=109,orderIndex=2,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="item_name",title="品名",hidden= false,width=196,orderIndex=3,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="item_sup_flag",title="经营方式",hidden= false,width=80,orderIndex=4,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="brand",title="品牌",hidden= false,width=80,orderIndex=5,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="brandname",title="品牌名称",hidden= false,width=80,orderIndex=6,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="main_supcust",title="供应商",hidden= false,width=80,orderIndex=7,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="sup_name",title="供应商名称",hidden= false,width=80,orderIndex=8,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="item_size",title="规格",hidden= false,width=80,orderIndex=9,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="unit_no",title="单位",hidden= false,width=80,orderIndex=10,align="left",halign="center",formatter="",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="init_qty",title="期初数量",hidden= false,width=80,orderIndex=11,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="init_amt",title="期初成本金额",hidden= false,width=80,orderIndex=12,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="init_amt2",title="期初售价金额",hidden= false,width=80,orderIndex=13,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pi_qty",title="采购数量",hidden= false,width=80,orderIndex=14,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pi_amt",title="采购金额",hidden= false,width=80,orderIndex=15,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="so_qty",title="批发数量",hidden= false,width=80,orderIndex=16,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="so_amt",title="批发金额",hidden= false,width=80,orderIndex=17,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pos_qty",title="pos数量",hidden= false,width=80,orderIndex=18,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pos_amt",title="pos金额",hidden= false,width=80,orderIndex=19,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="avg_cost_amt",title="销售成本",hidden= false,width=80,orderIndex=20,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="mi_qty",title="调入数量",hidden= false,width=80,orderIndex=21,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="mi_amt",title="调入金额",hidden= false,width=80,orderIndex=22,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="mo_qty",title="调出数量",hidden= false,width=80,orderIndex=23,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="mo_amt",title="调出金额",hidden= false,width=80,orderIndex=24,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="cs_qty",title="组合拆分数量",hidden= false,width=80,orderIndex=25,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="cs_amt",title="组合拆分金额",hidden= false,width=100,orderIndex=26,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="cs_cost_amt",title="组合拆分成本金额",hidden= false,width=100,orderIndex=27,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="cs_diff_amt",title="组合拆分差异金额",hidden= false,width=100,orderIndex=28,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="jo_qty",title="报损数量",hidden= false,width=80,orderIndex=29,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="jo_amt",title="报损金额",hidden= false,width=100,orderIndex=30,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="jo_cost_amt",title="报损成本金额",hidden= false,width=100,orderIndex=31,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="jo_diff_amt",title="报损差异金额",hidden= false,width=100,orderIndex=32,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="io_qty",title="库存调整数量",hidden= false,width=80,orderIndex=33,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="io_amt",title="库存调整金额",hidden= false,width=100,orderIndex=34,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="io_cost_amt",title="库存调整成本金额",hidden= false,width=100,orderIndex=35,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="io_diff_amt",title="库存调整差异金额",hidden= false,width=100,orderIndex=36,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pd_qty",title="盘点差异数量",hidden= false,width=80,orderIndex=37,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pd_amt",title="盘点差异金额",hidden= false,width=100,orderIndex=38,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pd_cost_amt",title="盘点业务成本金额",hidden= false,width=100,orderIndex=39,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pd_diff_amt",title="盘点业务差异金额",hidden= false,width=100,orderIndex=40,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="tg_qty",title="转货数量",hidden= false,width=80,orderIndex=41,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="tg_amt",title="转货金额",hidden= false,width=100,orderIndex=42,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="tg_cost_amt",title="转货成本金额",hidden= false,width=100,orderIndex=43,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="tg_diff_amt",title="转货差异金额",hidden= false,width=100,orderIndex=44,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="settle_qty",title="结存数量",hidden= false,width=80,orderIndex=45,align="right",halign="center",formatter="qty",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="settle_amt",title="结存成本金额",hidden= false,width=80,orderIndex=46,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="settle_amt2",title="结存售价金额",hidden= false,width=80,orderIndex=47,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="cost_change_amt",title="成本调整金额",hidden= false,width=80,orderIndex=48,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="avg_profit_amt",title="销售毛利",hidden= false,width=80,orderIndex=49,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="nottax_amt",title="不含税结存金额",hidden= false,width=100,orderIndex=50,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="pi_nottax_amt",title="不含税采购金额",hidden= false,width=100,orderIndex=51,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="mo_cost_amt",title="调出成本金额",hidden= false,width=80,orderIndex=52,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="mi_cost_amt",title="调入成本金额",hidden= false,width=80,orderIndex=53,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="oo_cost_amt",title="其他成本金额",hidden= false,width=80,orderIndex=54,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="diff_cost_amt",title="成本差异金额",hidden= false,width=80,orderIndex=55,align="right",halign="center",formatter="amount",sum="0"},
new PrintGridColumnDTO() {temp_no=-1m,field="kb_sale_amt",title="销售扣补金额",hidden= false,width=80,orderIndex=56,align="right",halign="center",formatter="amount",sum="0"},
           };
            // A new list and new column objects are created on every call and nothing is cached. A
            // caller can therefore change widths, visibility or order on the returned objects
            // without altering what the next call to Get returns.
            return list;
        }
    }
}
