/*
 * Gives the PickingItemTimeSetQueryGrid query grid four columns: sheet number, operator, operation
 * date and memo. Get returns a fresh list on each call.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class PickingItemTimeSetQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row is sortable "1", has checkbox "0" and has no editor. sheet_no uses
            // formatter sheetNo and oper_date uses date. The operator column displays the oper_id
            // field. orderIndex goes 0, 2, 3, 4, with no row at 1.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{flag="PickingItemTimeSetQueryGrid", field="sheet_no", title="单号",  width=150, align="left", halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
		        new t_sys_grid_column_setting{flag="PickingItemTimeSetQueryGrid", field="oper_id", title="操作员",  width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting{flag="PickingItemTimeSetQueryGrid", field="oper_date", title="操作日期",  width=100, align="left", halign="center", formatter="date", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting{flag="PickingItemTimeSetQueryGrid", field="memo", title="备注",  width=150, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId="" }
            };
            return list;
        }


    }
}
