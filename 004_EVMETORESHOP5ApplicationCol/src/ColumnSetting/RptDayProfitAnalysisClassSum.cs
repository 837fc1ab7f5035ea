/*
 * Supplies the fixed column layout for a daily profit analysis grid grouped by branch, date, area
 * and item category. Get returns a new nine-column list keyed by the flag
 * RptDayProfitAnalysisClassSum. Seven identifier columns come first, followed by two figures: the
 * sales quantity and the kb_sale_amt amount.
 */
using System.Collections.Generic;

using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptDayProfitAnalysisClassSum : IColumnSettings
    {
 public List<t_sys_grid_column_setting> Get()
        {
            // branch_clsno and item_clsno are hidden ("1"), while their name columns stay visible.
            // The grid therefore shows area and category names, yet the code columns are still
            // defined and still marked isPrint "1". oper_date uses the date formatter. Every row
            // sets checkbox to an empty string rather than "0". orderIndex runs 0 to 6, then jumps
            // to 8 for so_qty and 13 for kb_sale_amt.
            List<t_sys_grid_column_setting> list=new List<t_sys_grid_column_setting>{
                new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="branch_no",title="分店编码",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="branch_name",title="分店",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="oper_date",title="日期",width=80,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="branch_clsno",title="区域编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="branch_clsname",title="区域",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="item_clsno",title="类别编码",width=85,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="item_clsname",title="类别",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="so_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
new t_sys_grid_column_setting(){flag="RptDayProfitAnalysisClassSum",field="kb_sale_amt",title="销售扣补金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""}
           };
            // A fresh list is returned on each call; nothing is shared with other IColumnSettings
            // classes.
            return list;
        } 
    }
}
