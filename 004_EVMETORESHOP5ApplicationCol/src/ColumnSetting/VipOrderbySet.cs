/*
 * Builds the nine-column layout for the grid flagged "VipOrderbySet", fresh on each Get call. Only
 * flow_id and sort_no have sortable "1"; the other seven columns have sortable "0".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class VipOrderbySet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // flow_id is hidden ("1") and carries orderIndex 0, like sort_no, so that value alone
            // does not separate the two. orderIndex then runs 1 to 7 from orderby_no through
            // orderby_type_name. flow_id, sort_no and orderby_type_name have isPrint "0"; the
            // other six columns print. orderby_values names the formatter "fmtSexType", and
            // orderby_type_name names "fmtOrderByType".
            List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="flow_id",title="序号",width=40,align="left",halign="center",formatter="",editor="",sortable="1",hidden="1",checkbox="0",isPrint="0",editable="",styler="",orderIndex=0,operId=""},
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="sort_no",title="权重顺序",width=60,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="0",editable="",styler="",orderIndex=0,operId=""},
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="orderby_no",title="权重编码",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""},
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="orderby_name",title="权重名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=2,operId=""},
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="operator",title="操作符",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=3,operId=""},
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="orderby_values",title="条件值",width=100,align="left",halign="center",formatter="fmtSexType",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=4,operId=""},
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="up_num",title="待沟通会员个数上限",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=5,operId=""},
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="cycle_num",title="沟通周期",width=100,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=6,operId=""},
             new t_sys_grid_column_setting(){flag="VipOrderbySet",field="orderby_type_name",title="适用于个性组",width=100,align="left",halign="center",formatter="fmtOrderByType",editor="",sortable="0",hidden="0",checkbox="0",isPrint="0",editable="",styler="",orderIndex=7,operId=""},
            
           };
            // A new list is returned each time, so whatever a caller changes stays local to that
            // result.
            return li;
        }
    }
}
