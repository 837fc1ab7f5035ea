/*
 * Gives the four-column layout for the grid flagged "VipBranchGroup", built new on each Get call.
 * Sorting is set to "0" for every column, and all columns are visible and printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class VipBranchGroup : IColumnSettings
    {
         public List<t_sys_grid_column_setting> Get()
         {
             // memo is the only entry with editable "1" and an editor, "edMemoText"; the other
             // columns leave both empty. orderIndex follows list order from 0 to 3.
             List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 

                  new t_sys_grid_column_setting(){flag="VipBranchGroup",field="branch_no",title="分店编码",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""},
                  new t_sys_grid_column_setting(){flag="VipBranchGroup",field="branch_name",title="分店名称",width=150,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
                  new t_sys_grid_column_setting(){flag="VipBranchGroup",field="memo",title="备注",width=185,align="left",halign="center",formatter="",editor="edMemoText",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="1",styler="",orderIndex=2,operId=""},
                  new t_sys_grid_column_setting(){flag="VipBranchGroup",field="group_name",title="店组名称",width=120,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
              };
             return li;
         }
     } 
}
