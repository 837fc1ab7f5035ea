/*
 * Defines the columns of PickingItemTimeSetGrid, where picking start and end times are entered per
 * item. The grid shows item code, self code, name and size, then picked quantity, the two time
 * columns, and finally category and brand names. Get rebuilds the nine rows on every call and
 * shares no state.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class PickingItemTimeSetGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // start_date and end_date are the only rows with editable "1" and with their own
            // editors, startDate and endDate. Both are shown with formatter datetime at width 145.
            // org_real_qty is the only right-aligned column and uses formatter qty. Every row
            // except the two date columns has sortable "1". The last two rows alone use editor
            // span and checkbox "0", while the others leave checkbox empty. orderIndex counts from
            // 3 to 11 in list order.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
                new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="item_no", title="货号",  width=103, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
		        new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="item_subno", title="自编码",  width=103, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
                new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="item_name", title="品名",  width=196, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId=""},
                new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="item_size", title="规格",  width=75, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="org_real_qty", title="拣货数量",  width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
                new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="start_date", title="拣货开始日期",  width=145, align="left", halign="center", formatter="datetime", editor="startDate", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="1", operId=""},
                new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="end_date", title="拣货结束日期",  width=145, align="left", halign="center", formatter="datetime", editor="endDate", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="1", operId=""},
		        new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="item_clsname", title="类别名称",  width=105, align="left", halign="center", formatter="", editor="span", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="", operId=""},
		        new t_sys_grid_column_setting{flag="PickingItemTimeSetGrid", field="item_brandname", title="品牌名称",  width=105, align="left", halign="center", formatter="", editor="span", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="", operId="" }
            };
            // Returns the newly created list.
            return list;
        }


    }
}
