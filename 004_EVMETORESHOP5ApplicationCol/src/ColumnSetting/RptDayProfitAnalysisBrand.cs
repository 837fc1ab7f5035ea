/*
 * Returns the column definitions for a daily profit analysis grid broken down by branch, date,
 * region and brand, through IColumnSettings.Get. The list is rebuilt on every call with no input
 * or shared state. Unlike the daily settlement classes, every entry leaves checkbox as an empty
 * string, and one column, branch_clsno, has hidden set to "1".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields, so any instance returns the same column layout.
    /// </summary>
    public class RptDayProfitAnalysisBrand :IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 8 and then jumps to 13 for the last entry, so list order
            // and ascending orderIndex still agree.
            var list = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
{
// Every entry sets sortable to "1" and isPrint to "1", including the hidden region-code column.
flag="RptDayProfitAnalysisBrand",
field="branch_no",
title="分店编码",
width=100,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=0,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="branch_name",
title="分店",
width=120,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=1,
editable="",
operId="",
},

 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="oper_date",
title="日期",
width=100,
align="left",
halign="center",
formatter="date",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=2,
editable="",
operId="",
},

 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="branch_clsno",
title="区域编码",
width=100,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="1",
checkbox="",
isPrint="1",
styler="",
orderIndex=3,
editable="",
operId="",
},

 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="branch_clsname",
title="区域",
width=120,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=4,
editable="",
operId="",
},

 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="item_brand",
title="品牌编码",
width=100,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=5,
editable="",
operId="",
},

 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="item_brandname",
title="品牌",
width=100,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=6,
editable="",
operId="",
},

 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="item_sup_flag",
title="经营方式",
width=100,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=7,
editable="",
operId="",
},

 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="sale_qty",
title="销售数量",
width=80,
align="right",
halign="center",
formatter="qty",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=8,
editable="",
operId="",
},

 
 new t_sys_grid_column_setting()
{
flag="RptDayProfitAnalysisBrand",
field="kb_sale_amt",
title="销售扣补金额",
width=80,
align="right",
halign="center",
formatter="amount",
editor="",
sortable="1",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=13,
editable="",
operId="",
}

            };

            // Ten entries are returned. The first eight are left-aligned text or date columns; the
            // last two, sales quantity and the sales deduction amount, are right-aligned with the
            // formatters qty and amount.
            return list;
        }
    }
}
