/*
 * Builds the fixed grid column layout for an item-level summary report, tagged with the flag
 * "RptMonthJxcExItemSumAnalysis". It implements IColumnSettings through a single Get method that
 * returns a new list of t_sys_grid_column_setting on each call, with no shared state and no
 * required call order. The 32 columns are the per-branch layout without the four region and branch
 * columns. There are 11 left-aligned descriptive columns (category, item, operating mode, brand,
 * supplier, size, unit) followed by the same 21 right-aligned quantity and amount columns. Flags
 * are string values such as "0" and "1".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 设置列表展示
    /// </summary>
    public class RptMonthJxcExItemSumAnalysis : IColumnSettings
    {
        /// <summary>
        /// Get constructs the whole list from literals every time it runs, so the returned object
        /// is owned by the caller and changes to it do not carry over to later calls. Every entry
        /// sets halign "center", hidden "0", isPrint "1" and operId "", so all columns start
        /// visible and printable. Compared with the per-branch layout, the same fields keep their
        /// titles, widths and formatters. Their orderIndex values are lower and the gaps between
        /// them differ, so indexes cannot be copied between the two layouts unchanged.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Declaration order follows ascending orderIndex. The descriptive columns are
            // contiguous from 0 to 10, and the numeric columns leave gaps. For example init_qty is
            // 11, init_amt2 is 13, pi_qty 14 and so_qty 16, running up to settle_amt 46,
            // settle_amt2 47, avg_profit_amt 49, nottax_amt 50, diff_cost_amt 55 and kb_sale_amt
            // 56. A column inserted into a free index like 12 or 15 lands between its neighbours
            // without renumbering. Widths are 80 except item_clsname 90, item_no 109, item_name
            // 196, and the last three amount columns at 100.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting()
                {
                    // All 32 entries repeat this flag, so renaming it means editing each entry.
                    // Here item_no is the only descriptive column with sortable "1", unlike the
                    // per-branch layout where branch_name is. item_sup_flag alone uses editor
                    // "span" and leaves sortable and checkbox as empty strings. Every numeric
                    // column is sortable except kb_sale_amt. Counts use formatter "qty" and money
                    // fields use "amount", so a new numeric column should pick one of these to
                    // match the existing right-aligned group.
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="item_clsno",
                    title="类别编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=0,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="item_clsname",
                    title="类别名称",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=1,
                    operId=""

                },




                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="item_no",
                    title="货号",
                    width=109,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=2,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="item_name",
                    title="品名",
                    width=196,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=3,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="item_sup_flag",
                    title="经营方式",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="span",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=4,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="brand",
                    title="品牌",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=5,
                    operId=""

                },




                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="brandname",
                    title="品牌名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=6,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="main_supcust",
                    title="供应商",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=7,
                    operId=""

                },




                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="sup_name",
                    title="供应商名称",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=8,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="item_size",
                    title="规格",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=9,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="unit_no",
                    title="单位",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=10,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="init_qty",
                    title="期初数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=11,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="init_amt2",
                    title="期初售价金额",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=13,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="pi_qty",
                    title="采购数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=14,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="so_qty",
                    title="批发数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=16,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="pos_qty",
                    title="pos数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=18,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="mi_qty",
                    title="调入数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=21,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="mi_amt",
                    title="调入金额",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=22,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="mo_qty",
                    title="调出数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=23,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="mo_amt",
                    title="调出金额",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=24,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="cs_qty",
                    title="组合拆分数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=25,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="jo_qty",
                    title="报损数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=29,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="io_qty",
                    title="库存调整数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=33,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="pd_qty",
                    title="盘点差异数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=37,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="tg_qty",
                    title="转货数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=41,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="settle_qty",
                    title="结存数量",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=45,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="settle_amt",
                    title="结存成本金额",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=46,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="settle_amt2",
                    title="结存售价金额",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=47,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="avg_profit_amt",
                    title="销售毛利",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=49,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="nottax_amt",
                    title="不含税结存金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=50,
                    operId=""

                },
            new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="diff_cost_amt",
                    title="成本差异金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=55,
                    operId=""

                },new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItemSumAnalysis",
                    field="kb_sale_amt",
                    title="销售扣补金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",//允许打印
                    editable="",
                    styler="",
                    orderIndex=56,
                    operId=""

                }
                    
            };




            // The list is returned in declaration order, without sorting. Since that order already
            // agrees with ascending orderIndex, consumers that read the list directly and
            // consumers that sort by orderIndex get the same sequence. An entry added out of order
            // would make the two disagree.
            return list;
        }
    }
}
