/*
 * Builds the column header definitions for the salesperson gross-profit report summarised by store
 * category, as a list of t_sys_grid_column_setting rows returned through IColumnSettings.Get.
 * Every row carries the same flag value, which matches the class name, and a field naming the data
 * column it shows. Flags such as sortable, hidden and isPrint are strings holding "1" or "0", not
 * booleans. Quantity and amount columns are right-aligned and text columns left-aligned.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 营业员毛利销售统计报表(按门店类别汇总)表头
    /// </summary>
    public class RptDayProfitAnalysisClass : IColumnSettings
    {
        /// <summary>
        /// Builds a new list of new objects on each call, so a caller that edits, reorders or
        /// appends entries changes only its own copy and never the result of a later call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The area code and category code columns are hidden="1" while their name columns stay
            // visible, so the grid shows names by default. oper_date uses the "date" formatter,
            // so_qty "qty" and kb_sale_amt "amount". orderIndex runs 0 to 8 and then jumps to 13
            // for the last column.
            List<t_sys_grid_column_setting> lstOver = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="branch_name",title="分店",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="oper_date",title="日期",width=100,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="branch_clsno",title="区域编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="branch_clsname",title="区域",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="item_clsno",title="类别编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="item_clsname",title="类别",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="item_sup_flag",title="经营方式",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId="" },
                new t_sys_grid_column_setting{flag="RptDayProfitAnalysisClass",field="kb_sale_amt",title="销售扣补金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId="" },
            };
            // Returns ten entries; nothing is cached between calls.
            return lstOver;
        }
    }
}
