/*
 * Describes the eight-column layout for the grid flagged "WDeliveryStaffQuery", created anew on
 * each Get call. Every column is sortable, visible and printable, and each orderIndex equals its
 * list position, 0 to 7.
 */
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{ 
    public class WDeliveryStaffQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 
                  new t_sys_grid_column_setting(){flag="WDeliveryStaffQuery",field="staff_name",title="姓名",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WDeliveryStaffQuery",field="staff_tel",title="手机号",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WDeliveryStaffQuery",field="branch",title="所属门店",width=200,align="left",halign="center",formatter="branch",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WDeliveryStaffQuery",field="keys",title="关键字",width=200,align="left",halign="center",formatter="keys",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WDeliveryStaffQuery",field="oper",title="关联操作员",width=100,align="left",halign="center",formatter="oper",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WDeliveryStaffQuery",field="employ_state",title="状态",width=100,align="left",halign="center",formatter="employState",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WDeliveryStaffQuery",field="smsnotice",title="短信提醒",width=80,align="left",halign="center",formatter="smsNotice",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                  new t_sys_grid_column_setting(){flag="WDeliveryStaffQuery",field="add_date",title="添加时间",width=150,align="left",halign="center",formatter="datetime",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
               
			 }; 
            // Each call yields an independent list, so one caller may reorder or trim it without
            // affecting another.
            return li;
        }
    } 
}
