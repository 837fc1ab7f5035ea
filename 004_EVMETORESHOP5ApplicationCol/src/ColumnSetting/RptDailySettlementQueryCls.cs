/*
 * Supplies a fixed list of grid column definitions for daily settlement data grouped by category,
 * through the single Get method of IColumnSettings. Get takes no input and keeps no shared state,
 * so callers need no particular call order.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptDailySettlementQueryCls : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list and new entry objects are built on each call, so a caller that edits or
            // reorders the result does not change what the next call returns. Entries appear in
            // ascending orderIndex: 0, 1, 2, 3, then 7 and 8.
            var list = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
{
// The flag value matches the class name, and every entry in this list carries the same flag.
flag="RptDailySettlementQueryCls",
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
isPrint="1",
styler="",
orderIndex=0,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryCls",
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
isPrint="1",
styler="",
orderIndex=1,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryCls",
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
operId="",
},          
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryCls",
field="item_clsname",
title="类别名称",
width=120,
align="left",
halign="center",
formatter="",
editor="",
sortable="",
hidden="0",
checkbox="",
isPrint="1",
styler="",
orderIndex=3,
editable="",
operId="",
},                                      
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryCls",
field="Creal_qty",
title="日清数量",
width=100,
align="right",
halign="center",
formatter="qty",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=7,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryCls",
field="Csub_amt",
title="日清金额",
width=120,
align="right",
halign="center",
formatter="amount",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=8,
editable="",
operId="",
}
            };
            return list;
        }
    }
}
