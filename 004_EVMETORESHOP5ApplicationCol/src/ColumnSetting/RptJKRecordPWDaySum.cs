/*
 * Supplies the default column definitions for the grid tagged "RptJKRecordPWDaySum": five columns
 * for branch, cashier and operation date, each visible, sortable and printable, with orderIndex
 * running 0 to 4 in list order.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Common;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 收银员交款汇总明细配置
    /// </summary>
    public class RptJKRecordPWDaySum : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list and fresh entries on every call, so a caller can reorder, hide or
        /// edit what it gets back without changing what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All five entries share one shape: width 80, left-aligned cells under centred
            // headers, and no formatter, editor, styler or editable value. The flag-like
            // properties hold the integer's text rather than the enum, for example
            // Convert.ToString((int)Enums.YorNEnum.No), so any new entry must be written the same
            // way to match these.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag = "RptJKRecordPWDaySum",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "RptJKRecordPWDaySum",field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "RptJKRecordPWDaySum",field="casher_id",title="收银员编码",width=80,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "RptJKRecordPWDaySum",field="casher_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){ flag = "RptJKRecordPWDaySum",field="oper_date",title="操作日期",width=80,align="left",halign="center",formatter="",editor="",sortable=Convert.ToString((int)Enums.GridSortEnum.hasSort),hidden=Convert.ToString((int)Enums.YorNEnum.No),checkbox=Convert.ToString((int)Enums.YorNEnum.No),isPrint=Convert.ToString((int)Enums.YorNEnum.Yes),styler="",orderIndex=4,editable="",operId=""}};
            // The returned list always has five entries, and each entry's orderIndex equals its
            // position in the list.
            return list;
        }
    }
}
