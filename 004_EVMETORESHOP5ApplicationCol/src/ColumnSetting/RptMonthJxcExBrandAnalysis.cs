/*
 * Supplies the default grid column layout for a monthly brand-level stock report. Each column is
 * one hard-coded row tagged with the flag "RptMonthJxcExBrandAnalysis" and carries its field key,
 * Chinese caption, width, alignment, formatter and string-encoded switches. Get is the only entry
 * point; it takes no input and reads no shared state, so calls can happen in any order. The
 * columns start with area and branch identity, then brand code and name, then quantity and amount
 * measures: opening stock, purchases, wholesale, POS, transfers in and out, losses, adjustments,
 * stock-count differences, closing stock, margin and cost differences.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through a parameterless Get and holds no fields, so instances are
    /// interchangeable and keep nothing between calls. Its columns match RptMonthJxcExClassAnalysis
    /// apart from the two grouping columns after the branch ones (brand and brandname here, both 80
    /// wide) and the orderIndex of nottax_amt, which is 45 here and 48 there.
    /// </summary>
    public class RptMonthJxcExBrandAnalysis : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list on every call, so a caller may add, remove or edit entries
        /// without changing what later calls get. Rows come back in ascending orderIndex. Every row
        /// shares the same flag value and an empty operId. The switches sortable, hidden, checkbox
        /// and isPrint are the strings "0" and "1", not booleans, so any code that reads them must
        /// compare text.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Identity columns (area, branch, brand) are left-aligned with an empty formatter,
            // while measures are right-aligned and use formatter "qty" or "amount"; every header
            // is centred. orderIndex skips values such as 7, 10, 12, 14, 15 and 21 to 23, so a
            // row's list position differs from its orderIndex: pi_qty is the ninth row, position
            // 8, yet carries orderIndex 9. Of the identity columns only branch_name is sortable,
            // and of the measures only kb_sale_amt is not. Widths are 80, except the last three
            // amount columns, which are 100.
            List<t_sys_grid_column_setting> t_sys_grid_column_settings = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="branch_no",title="分店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="brand",title="品牌",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="init_qty",title="期初数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId="",   },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="init_amt2",title="期初售价金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="pi_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="so_qty",title="批发数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="pos_qty",title="pos数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId="",   },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="mi_qty",title="调入数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="mi_amt",title="调入金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=17,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="mo_qty",title="调出数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=18,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="mo_amt",title="调出金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=19,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="cs_qty",title="组合拆分数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=20,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="jo_qty",title="报损数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=24,operId="",   },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="io_qty",title="库存调整数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=28,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="pd_qty",title="盘点差异数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=32,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="tg_qty",title="转货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=36,operId="",   },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="settle_qty",title="结存数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=40,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="settle_amt",title="结存成本金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=41,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="settle_amt2",title="结存售价金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=42,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="avg_profit_amt",title="销售毛利",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=44,operId="", },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="nottax_amt",title="不含税结存金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=45,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="diff_cost_amt",title="成本差异金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=49,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExBrandAnalysis",field="kb_sale_amt",title="销售扣补金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=50,operId="",   },
            };
            // Hands back the list that was just built rather than a copy; nothing else keeps a
            // reference to it, so the caller becomes its only owner. Every row has hidden "0" and
            // isPrint "1", so none of these defaults marks a column hidden or leaves it out of
            // printing.
            return t_sys_grid_column_settings;
        }
    }
}
