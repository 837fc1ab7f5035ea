/*
 * Builds the column header definitions for a daily summary report that shows store, period, item,
 * category and brand details, followed by movement quantities such as opening, purchase,
 * wholesale, transfer in and out, POS sales, returns and giveaways, closing balance, other, plus
 * input tax and sales deduction amount. Get returns a new list each time through IColumnSettings.
 * Unlike the three profit-analysis sets, every entry sets checkbox to "0" rather than leaving it
 * empty, no column is hidden, and several columns are marked not sortable. Every flag value
 * matches the class name.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Unlike the other column-setting classes, this one has no summary comment naming its report.
    /// </summary>
    public class RptDaysumAnalysis : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new entry objects, so a caller can edit widths,
        /// visibility or order on the result without affecting other callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Code and name columns for category and brand are all visible here, whereas the
            // profit reports hide the code columns. The brand name field is brand_name, while the
            // item profit report uses item_brandname, so entries cannot be copied between those
            // two classes unchanged. oper_date is titled as a period and, like branch_clsno,
            // branch_clsname, offline_memo and kb_sale_amt, has sortable="0"; every other column
            // has sortable="1". All ten quantity columns are width 110, right-aligned and use the
            // "qty" formatter, and purchase_tax uses "amount" at width 60. orderIndex values rise
            // in list order but skip numbers, stepping by two from 12 through 26 and then to 31,
            // 37 and 40 to 43. The area columns and the offline note come last, after the figures.
            List<t_sys_grid_column_setting> lstOver = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="branch_no",title="分店编码",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="branch_name",title="分店名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="oper_date",title="期间",width=90,align="left",halign="center",formatter="date",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="item_no",title="货号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="item_subno",title="自编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="item_name",title="品名",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="item_clsno",title="类别编码",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="item_clsname",title="类别名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="item_brand",title="品牌编码",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="brand_name",title="品牌名称",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="init_qty",title="期初数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="pi_qty",title="采购数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="so_qty",title="批发数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="mi_qty",title="调入数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="mo_qty",title="调出数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="pos_qty",title="pos数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="pos_ret_qty",title="pos退货数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="pos_send_qty",title="pos赠送数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="settle_qty",title="结存数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="oo_qty",title="其它数量",width=110,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=31,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="purchase_tax",title="进项税",width=60,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=37,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="branch_clsno",title="区域编码",width=60,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=40,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="branch_clsname",title="区域名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=41,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="offline_memo",title="特殊说明",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=42,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDaysumAnalysis",field="kb_sale_amt",title="销售扣补金额",width=120,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=43,editable="",operId="" },
            };
            // Returns twenty-five entries; the list is built from literals only, with no lookup or
            // per-user setting.
            return lstOver;
        }
    }
}
