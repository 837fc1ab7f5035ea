/*
 * Produces the five-column layout for the grid flagged "ScalePreitemGrid", rebuilt on each Get
 * call. Every column is sortable, visible and not printed, and each orderIndex equals its list
 * position, 0 to 4.
 */
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class ScalePreitemGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Three columns name formatters: item_no uses "sheetNo", sale_price uses "price" and
            // measure_flag uses "measureFlag". item_name and internal_no name none. Widths range
            // from 80 for sale_price and measure_flag to 150 for item_name.
            List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 

               new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="item_no",title="货号",width=100,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=0,editable="",operId=""},
               new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="item_name",title="名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="sale_price",title="零售价",width=80,align="left",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId=""},
               new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="measure_flag",title="计价方式",width=80,align="left",halign="center",formatter="measureFlag",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=3,editable="",operId=""},
               new t_sys_grid_column_setting(){flag="ScalePreitemGrid",field="internal_no",title="秤内码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=4,editable="",operId=""},
			 }; 
            // A separate list is returned per call, so caller edits do not persist.
            return li;
        }
    }
}
