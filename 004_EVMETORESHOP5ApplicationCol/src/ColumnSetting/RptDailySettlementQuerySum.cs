/*
 * Returns the column definitions for a summary grid of daily settlement quantities and amounts by
 * item, built fresh on each call to Get with no input or state. The layout repeats the detail
 * grid's item columns but has no sheet number or date columns, so orderIndex values are lower
 * here: item_no is 2 instead of 4.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields; Get is its only member.
    /// </summary>
    public class RptDailySettlementQuerySum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in ascending orderIndex from 0 to 8 with no gaps, nine in total.
            var list = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
{
// flag is "RptDailySettlementQuerySum" on every entry, so all nine entries share one flag value.
flag="RptDailySettlementQuerySum",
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
flag="RptDailySettlementQuerySum",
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
flag="RptDailySettlementQuerySum",
field="item_no",
title="货号",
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
orderIndex=2,
editable="",
operId="",
},
                                                 
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQuerySum",
field="item_subno",
title="自编码",
width=103,
align="left",
halign="center",
formatter="",
editor="span",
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
flag="RptDailySettlementQuerySum",
field="item_name",
title="品名",
width=130,
align="left",
halign="center",
formatter="",
editor="",
sortable="1",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=4,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQuerySum",
field="item_size",
title="规格",
width=60,
align="left",
halign="center",
formatter="",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=5,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQuerySum",
field="unit_no",
title="单位",
width=43,
align="left",
halign="center",
formatter="",
editor="",
sortable="0",
hidden="0",
checkbox="0",
isPrint="1",
styler="",
orderIndex=6,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQuerySum",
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
flag="RptDailySettlementQuerySum",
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
            // The last two entries are right-aligned and use the formatter names qty and amount;
            // every other column is left-aligned with a centered header.
            return list;
        }
    }
}
