/*
 * Sets out the five-column layout for the grid flagged "WKeywords", created on each Get call.
 * Every column is sortable, visible and printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class WKeywords : IColumnSettings
    {
         public List<t_sys_grid_column_setting> Get()
         {
             // orderIndex values are -1, 0, 1, 3 and 4 in list order. Sorting by orderIndex
             // ascending therefore keeps keys_id first and leaves this sequence unchanged. oper_id
             // names the "oper" formatter and oper_date names "datetime"; the three keyword
             // columns name none.
             List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 
                  new t_sys_grid_column_setting(){flag="WKeywords",field="keys_id",title="关键字编号",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=-1,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WKeywords",field="keys_name",title="关键字名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                
                  new t_sys_grid_column_setting(){flag="WKeywords",field="keys_memo",title="关键字备注",width=200,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WKeywords",field="oper_id",title="新增人",width=100,align="left",halign="center",formatter="oper",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WKeywords",field="oper_date",title="新增时间",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""}
			 }; 
             // The returned list is new on each call.
             return li;
         }
     }
}
