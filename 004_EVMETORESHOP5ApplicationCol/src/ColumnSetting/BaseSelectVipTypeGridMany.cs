/*
 * Supplies the fixed column layout for the grid tagged BaseSelectVipTypeGridMany. The layout is a
 * checkbox column followed by code, member level and remark columns. Get builds every row from
 * literals on each call, so nothing is read from storage and no state is shared between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 返回
    /// </summary>
    public class BaseSelectVipTypeGridMany:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The cb row is the only one with checkbox "1". orderIndex runs 0 to 3 in list order.
            // Every row is 60 wide, left aligned and has a centred header.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){
            
               new t_sys_grid_column_setting{flag="BaseSelectVipTypeGridMany", field="cb", title="cb",  width=60, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="1", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
               new t_sys_grid_column_setting{flag="BaseSelectVipTypeGridMany", field="id", title="编码",  width=60, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
               new t_sys_grid_column_setting{flag="BaseSelectVipTypeGridMany", field="name", title="会员等级",  width=60, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
               new t_sys_grid_column_setting{flag="BaseSelectVipTypeGridMany", field="memo", title="备注",  width=60, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""}
               
            };
            return list;
        }
    }
}
