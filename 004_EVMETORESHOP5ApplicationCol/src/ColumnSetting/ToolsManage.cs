/*
 * Supplies the default read-only column layout for the ToolsManage grid, tagged with flag
 * "ToolsManage". Get builds a new list of thirteen entries on every call. flow_id is the only
 * entry with hidden "1" and isPrint "0"; every other entry is visible and printable. Unlike most
 * layouts here, many columns set halign to "left" instead of "center", and no entry names an
 * editor or sets editable.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings provider; nothing is shared between instances.
    /// </summary>
    public class ToolsManage:IColumnSettings
    {
        /// <summary>
        /// Always returns thirteen entries, never null.
        /// </summary>
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 11, and flow_id and toolver_id both carry 0, so only their
            // list position tells them apart; every other index is used once.
            List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>() {
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		// sortable is "0" on most entries and blank on status and client_version; none is "1".
		flag="ToolsManage",field="flow_id",title="流水号",width=80,align="center",halign="center",formatter="",editor="",sortable="0",hidden="1",checkbox="0",isPrint="0",styler="",orderIndex=0,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="toolver_id",title="工具编码",width=120,align="left",halign="left",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="toolver_name",title="工具名称",width=150,align="left",halign="left",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="tool_id",title="使用编号",width=120,align="left",halign="left",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="user_desc",title="使用名称",width=150,align="left",halign="left",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="status",title="使用状态",width=90,align="center",halign="center",formatter="status",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="approve_flag",title="审核状态",width=90,align="center",halign="center",formatter="approveFlag",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="pos_mac",title="MAC地址",width=150,align="left",halign="left",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="last_cashier",title="最近登录人",width=90,align="center",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="last_time",title="登录时间",width=130,align="center",halign="center",formatter="datetime",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="client_version",title="版本号",width=100,align="left",halign="left",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="host_ip",title="IP",width=150,align="left",halign="left",formatter="",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="ToolsManage",field="host_name",title="计算机名",width=150,align="left",halign="left",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""	}	
	};
	

            // Returned in declaration order, so flow_id stays ahead of toolver_id despite their
            // shared orderIndex.
            return listData;
        }
    }
}
