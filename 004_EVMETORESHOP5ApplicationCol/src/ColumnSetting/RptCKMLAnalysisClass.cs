/*
 * Supplies a fixed grid column layout under the flag "RptCKMLAnalysisClass". Its single Get method
 * builds nine t_sys_grid_column_setting entries in display order: branch and item class
 * identifiers first, then sales quantity, sales amount, cost, profit and profit rate. Every call
 * constructs a new list and new entry objects, so a caller can change widths or flags on the
 * result without affecting later calls. No state is kept between calls.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings by returning a constant layout. The class has no fields, so any
    /// instance gives the same result, and Get may be called repeatedly and in any order.
    /// </summary>
    public class RptCKMLAnalysisClass : IColumnSettings
    {

        /// <summary>
        /// Returns the nine columns with orderIndex 0 through 8, which matches their position in
        /// the list. The widths add up to 850: 80 + 120 + 100 + 100 for the four text columns, plus
        /// 5 × 90 for the figure columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
               new t_sys_grid_column_setting()
               {
                   // Every entry in this list sets sortable, hidden and checkbox to "0" and
                   // isPrint to "1". These flags are strings, not booleans. flag repeats the class
                   // name as a literal in each entry, so renaming the class leaves these values
                   // unchanged.
                   flag="RptCKMLAnalysisClass",
                   field="branch_no",
                   title="门店编码",
                   width=80,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=0,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisClass",
                   field="branch_name",
                   title="门店名称",
                   width=120,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=1,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisClass",
                   field="item_clsno",
                   title="类别编码",
                   width=100,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=2,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisClass",
                   field="item_clsname",
                   title="类别名称",
                   width=100,
                   align="left",
                   halign="center",
                   formatter="",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=3,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisClass",
                   field="so_qty",
                   title="销售数量",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="qty",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=4,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisClass",
                   field="so_amt",
                   title="销售金额",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="amount",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=5,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisClass",
                   field="avg_cost_amt",
                   title="销售成本",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="amount",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=6,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisClass",
                   field="avg_profit_amt",
                   title="毛利",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="amount",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=7,
                   editable="",
                   operId=""
               },
               new t_sys_grid_column_setting()
               {
                   flag="RptCKMLAnalysisClass",
                   field="perprofit",
                   title="毛利率",
                   width=90,
                   align="right",
                   halign="center",
                   formatter="percent",
                   editor="",
                   sortable="0",
                   hidden="0",
                   checkbox="0",
                   isPrint="1",
                   styler="",
                   orderIndex=8,
                   editable="",
                   operId=""
               }
            };
            // The list is returned as built. Get reads no input, so it has no empty, null or
            // failure path.
            return list;
        }
    }
}
