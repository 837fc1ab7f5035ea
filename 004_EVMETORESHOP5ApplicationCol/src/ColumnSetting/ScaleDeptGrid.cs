/*
 * Returns a new five-column layout for the grid flagged "ScaleDeptGrid" on each Get call. Every
 * column is sortable and visible but has isPrint "0", so none is marked for printing.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class ScaleDeptGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // depart_no reuses the formatter name "sheetNo", and oper_date uses
            // "dateNotBySetting". The other three columns name no formatter. orderIndex follows
            // list order from 0 to 4. The trailing comma after the last entry is allowed by C#
            // collection initializers.
            List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 
            
               new t_sys_grid_column_setting(){flag="ScaleDeptGrid",field="depart_no",title="部门",width=180,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=0,editable="",operId=""},
               new t_sys_grid_column_setting(){flag="ScaleDeptGrid",field="item_clsno",title="类别",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=1,editable="",operId=""},
               new t_sys_grid_column_setting(){flag="ScaleDeptGrid",field="item_clsname",title="类别名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=2,editable="",operId=""},
               new t_sys_grid_column_setting(){flag="ScaleDeptGrid",field="oper_id",title="操作人",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=3,editable="",operId=""},
               new t_sys_grid_column_setting(){flag="ScaleDeptGrid",field="oper_date",title="操作时间",width=100,align="left",halign="center",formatter="dateNotBySetting",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",styler="",orderIndex=4,editable="",operId=""},

			 }; 
            return li;
        }
    }
}
