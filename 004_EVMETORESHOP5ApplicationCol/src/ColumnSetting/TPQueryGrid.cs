/*
 * Supplies the default read-only column layout for the TPQueryGrid list, tagged with flag
 * "TPQueryGrid". Get builds a new list of ten entries on each call. The orderIndex values are 0,
 * 1, 2, 3, 5, 7, 8, 9, 11 and 13, so positions are relative and not contiguous. No entry names an
 * editor or sets editable, and every header is centred.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings provider; repeated calls return equal but separate lists.
    /// </summary>
    public class TPQueryGrid:IColumnSettings
    {
        /// <summary>
        /// Always returns ten entries, never null.
        /// </summary>
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
            // sortable is "1" only on the first four entries (sheet_no, approved, isStop,
            // branch_clsno) and blank on the rest.
            List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>() {
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		// Only approved and isStop are centre-aligned; isStop uses formatter "stoped", and the
		// date columns use "date".
		flag="TPQueryGrid",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="isStop",title="终止状态",width=68,align="center",halign="center",formatter="stoped",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="branch_clsno",title="区域编码",width=106,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="branch_clsname",title="区域名称",width=100,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="oper_name",title="操作员",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="oper_date",title="操作日期",width=110,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="work_date",title="审核日期",width=110,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TPQueryGrid",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""	}	
	};
	
            // Returned in declaration order, which follows ascending orderIndex.
            return listData;
        }
    }
}
