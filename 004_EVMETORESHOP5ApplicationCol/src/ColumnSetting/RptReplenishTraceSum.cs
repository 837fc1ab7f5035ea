/*
 * Supplies the grid column layout for the replenishment trace summary report, one entry per
 * column. Each entry gives a field key, header text, width, alignment, display formatter, and the
 * sortable, hidden and print switches. Get builds the whole list from literals and returns it,
 * with no input and no shared state. Every entry carries the flag RptReplenishTraceSum, which ties
 * the rows to this report.
 */
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so a caller can load this report's columns through the
    /// interface's Get without knowing the concrete class.
    /// </summary>
    public class RptReplenishTraceSum : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on each call, so a caller can change or reorder the returned entries
        /// without affecting later calls. The switch fields are strings, "1" for on and "0" for
        /// off. On unit_box and item_supcust, sortable is the empty string instead of either value.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are declared in display sequence, but orderIndex is not a dense 0..n-1 run:
            // 5 is skipped, and unit_box, item_size and purchase_spec all share 8. A sort on
            // orderIndex alone therefore leaves that three-way tie to the sort used. Quantity
            // columns use formatter qty and right alignment, text columns align left, and all
            // headers are centred. unit_box is hidden but still printed (isPrint "1"), while
            // purchase_spec and both suggest columns are hidden and also left out of print.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="item_no",title="货号",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="item_name",title="品名",width=130,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="item_subno",title="自编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="large_qty",title="要货箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="real_qty",title="要货数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="stock_large_qty",title="库存箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="stock_qty",title="库存数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="unit_box",title="箱单位",width=90,align="right",halign="center",formatter="",editor="",sortable="",hidden="1",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="item_size",title="规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="purchase_spec",title="进货规格",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="unit_no",title="单位",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="main_supcust",title="供应商编号",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="sup_name",title="供应商名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="suggest_large_qty",title="建议采购箱数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=14,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="suggest_qty",title="建议采购数量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=15,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptReplenishTraceSum",field="item_supcust",title="第三方编码",width=90,align="right",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},

            };

            // Returns the 18 entries in declaration order. editor, editable, styler and operId are
            // empty strings on every entry.
            return list;
        }
    }
}
