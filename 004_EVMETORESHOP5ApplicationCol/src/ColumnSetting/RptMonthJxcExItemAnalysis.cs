/*
 * Builds the fixed grid column layout for a per-branch, per-item report, tagged with the flag
 * "RptMonthJxcExItem". The class implements IColumnSettings through one method, Get, which creates
 * and returns a new list of t_sys_grid_column_setting records on every call. No fields or shared
 * state are involved, so calls can come in any order. The list holds 36 columns. The first 15 are
 * left-aligned descriptive columns: region, branch, category, item, operating mode, brand,
 * supplier, size and unit. The last 21 are right-aligned quantity or amount columns, from opening
 * stock through to the final deduction/supplement amount. Display, sorting and print flags are
 * stored as strings such as "0" and "1", not booleans.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 设置列表展示
    /// </summary>
    public class RptMonthJxcExItemAnalysis : IColumnSettings
    {
        /// <summary>
        /// Get returns a brand-new list built from object initializers on each call, so a caller
        /// can add, remove or edit entries without changing what the next call returns. Nothing is
        /// read from configuration or the database. Every value below is a literal. Changing a
        /// column here changes the defaults for every user of this layout. Every entry sets halign
        /// "center", hidden "0", isPrint "1" and operId "", so all 36 columns start visible and
        /// printable.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in ascending orderIndex, but the indexes are not contiguous. The
            // descriptive columns run 0 to 14 without gaps. The numeric columns then jump, for
            // example init_qty 15, init_amt2 17, pi_qty 18, so_qty 20, up to kb_sale_amt 61. A new
            // column can take an unused index such as 16 or 19 and slot between neighbours without
            // renumbering. Widths are 80 except item_clsname 90, item_no 109, item_name 196, and
            // nottax_amt, diff_cost_amt and kb_sale_amt at 100.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {

                new t_sys_grid_column_setting()
                {
                    // Every entry in this list repeats the same flag, "RptMonthJxcExItem", and it
                    // is not the class name. Any change has to be applied to all 36 entries at
                    // once; if one is missed, that column carries a different flag from the
                    // others. Among the descriptive columns only branch_name has sortable "1".
                    // item_sup_flag is the one entry with editor "span" and empty sortable and
                    // checkbox strings. All numeric columns are sortable except kb_sale_amt, and
                    // they use formatter "qty" or "amount" according to whether the field holds a
                    // count or money.
                    flag="RptMonthJxcExItem",
                    field="branch_clsno",
                    title="区域编码",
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
                    flag="RptMonthJxcExItem",
                    field="branch_clsname",
                    title="区域名称",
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
                    orderIndex=1,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
                    field="branch_no",
                    title="分店编号",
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
                    orderIndex=2,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
                    field="branch_name",
                    title="分店名称",
                    width=80,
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
                    orderIndex=3,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=4,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=5,
                    operId=""

                },




                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
                    field="item_no",
                    title="货号",
                    width=109,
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
                    flag="RptMonthJxcExItem",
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
                    orderIndex=7,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=8,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=9,
                    operId=""

                },




                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=10,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=11,
                    operId=""

                },




                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=12,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=13,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=14,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=15,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=17,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=18,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=20,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=22,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=25,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=26,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=27,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=28,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=29,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=33,
                    operId=""

                },



                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=37,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=41,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=45,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=49,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=50,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=52,
                    operId=""

                },

                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=54,
                    operId=""

                },
                new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=55,
                    operId=""

                },
            new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=60,
                    operId=""

                },new t_sys_grid_column_setting()
                {
                    flag="RptMonthJxcExItem",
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
                    orderIndex=61,
                    operId=""

                }
                    
            };




            // The list is handed back as built, with no sorting or filtering, so its order is the
            // declaration order above. Because that order already matches ascending orderIndex, a
            // consumer that iterates the list and one that sorts by orderIndex see the same column
            // sequence. A new entry written out of index order would break that agreement.
            return list;
        }
    }
}
