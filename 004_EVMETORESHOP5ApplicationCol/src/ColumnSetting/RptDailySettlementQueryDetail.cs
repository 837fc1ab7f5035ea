/*
 * Returns the column definitions for a detail grid of daily settlement data, one entry per column
 * from sheet number through quantity and amount. Get takes no input and keeps no state. It
 * rebuilds the list each time, so a caller can change the result without affecting later calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, so it can be used wherever that interface's Get is called; the
    /// class holds no fields.
    /// </summary>
    public class RptDailySettlementQueryDetail : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Flag-like properties are strings: "1" and "0" are used for sortable, hidden,
            // checkbox and isPrint, while the item_subno entry leaves sortable and checkbox as
            // empty strings instead.
            var list = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
{
// Every entry here uses flag "RptDailySettlementQueryDetail", and orderIndex runs from 0 to 10
// without gaps, in the same order as the list.
flag="RptDailySettlementQueryDetail",
field="sheet_no",
title="单号",
width=150,
align="left",
halign="center",
formatter="sheetNo",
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
flag="RptDailySettlementQueryDetail",
field="work_date",
title="日清日期",
width=120,
align="center",
halign="center",
formatter="date",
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
flag="RptDailySettlementQueryDetail",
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
orderIndex=2,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryDetail",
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
orderIndex=3,
editable="",
operId="",
},
 
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryDetail",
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
orderIndex=4,
editable="",
operId="",
},                
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryDetail",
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
orderIndex=5,
editable="",
operId="",
},
                       
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryDetail",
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
orderIndex=6,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryDetail",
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
orderIndex=7,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryDetail",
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
orderIndex=8,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryDetail",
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
orderIndex=9,
editable="",
operId="",
},
 new t_sys_grid_column_setting()
{
flag="RptDailySettlementQueryDetail",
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
orderIndex=10,
editable="",
operId="",
}
            };
            // Returns eleven entries. The right-aligned quantity and amount columns carry the
            // formatter names qty and amount, the date column uses date, and the sheet number
            // column uses sheetNo.
            return list;
        }
    }
}
