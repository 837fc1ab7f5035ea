/*
 * Defines the fixed column layout for the grid flagged "SCGrid". Get builds five
 * t_sys_grid_column_setting entries whose flag matches the class name. item_no is the only column
 * with an editor, "editorItem".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
using System.Dynamic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class SCGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable, hidden, checkbox and isPrint are strings "1" or "0", not booleans.
            // orderIndex runs 0, 1, 2, 3, 5 in list order. measure_flag alone names a formatter,
            // "measureFlag".
            List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 

            new t_sys_grid_column_setting(){flag="SCGrid",field="item_no",title="货号",width=180,align="left",halign="center",formatter="",editor="editorItem",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=0,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="SCGrid",field="item_name",title="品名",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=1,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="SCGrid",field="item_size",title="规格",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="SCGrid",field="unit_no",title="单位",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=3,editable="",operId=""},
            new t_sys_grid_column_setting(){flag="SCGrid",field="measure_flag",title="计价方式",width=100,align="left",halign="center",formatter="measureFlag",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=5,editable="",operId=""}
			 }; 
            // The list is created anew on every call, so a caller that edits or reorders it does
            // not change what the next call returns.
            return li;
        }
    }
}
