/*
 * Supplies the default grid column layout for a monthly stock report grouped by item category.
 * Each column is one hard-coded row tagged with the flag "RptMonthJxcExClassAnalysis" and holds
 * its field key, Chinese caption, width, alignment, formatter and string-encoded switches. Get is
 * the only entry point; it needs no arguments and touches no shared state, so no call order is
 * required. The columns run from area and branch identity through category code and name to
 * quantity and amount measures for opening stock, purchases, wholesale, POS, transfers, losses,
 * adjustments, count differences, closing stock, margin and cost differences.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone and holds no fields, so one instance behaves
    /// the same as any other. It differs from RptMonthJxcExBrandAnalysis only in its grouping
    /// columns, item_clsno and item_clsname (the latter 90 wide instead of 80), and in giving
    /// nottax_amt orderIndex 48 instead of 45.
    /// </summary>
    public class RptMonthJxcExClassAnalysis : IColumnSettings
    {
        /// <summary>
        /// Each call creates a new list, so changes a caller makes to the returned rows or to the
        /// list never reach another caller. Rows are listed in ascending orderIndex. Every row has
        /// the same flag and an empty operId. The fields sortable, hidden, checkbox and isPrint
        /// hold the text "0" or "1" rather than booleans, so any reader has to treat them as
        /// strings.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Code and name columns are left-aligned with an empty formatter; measures are
            // right-aligned with formatter "qty" or "amount"; all headers are centred. orderIndex
            // is not contiguous (7, 10, 12, 14, 15, 21 to 23 and 45 to 47 are among the unused
            // values), so position and orderIndex drift apart: settle_qty is the 21st row,
            // position 20, but has orderIndex 40. Among identity columns only branch_name sorts,
            // and among measures only kb_sale_amt does not. Widths are 80, except item_clsname at
            // 90 and the final three amount columns at 100.
            List<t_sys_grid_column_setting> t_sys_grid_column_settings = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="branch_clsname",title="区域名称",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="branch_no",title="分店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId="" },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="item_clsname",title="类别名称",width=90,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="init_qty",title="期初数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="init_amt2",title="期初售价金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=8,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="pi_qty",title="采购数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=9,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="so_qty",title="批发数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=11,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="pos_qty",title="pos数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=13,operId="",   },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="mi_qty",title="调入数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=16,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="mi_amt",title="调入金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=17,operId="",   },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="mo_qty",title="调出数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=18,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="mo_amt",title="调出金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=19,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="cs_qty",title="组合拆分数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=20,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="jo_qty",title="报损数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=24,operId="",   },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="io_qty",title="库存调整数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=28,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="pd_qty",title="盘点差异数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=32,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="tg_qty",title="转货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=36,operId="",   },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="settle_qty",title="结存数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=40,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="settle_amt",title="结存成本金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=41,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="settle_amt2",title="结存售价金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=42,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="avg_profit_amt",title="销售毛利",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=44,operId="", },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="nottax_amt",title="不含税结存金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=48,operId="",  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="diff_cost_amt",title="成本差异金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=49,operId=""  },
            new t_sys_grid_column_setting(){flag="RptMonthJxcExClassAnalysis",field="kb_sale_amt",title="销售扣补金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=50,operId="",   },
            };
            // Returns the list that was just built, not a copy; since no other reference to it
            // exists, the caller owns it outright. Every row carries hidden "0" and isPrint "1",
            // so none of these defaults hides a column or leaves it out of printing.
            return t_sys_grid_column_settings;
        }
    }
}
