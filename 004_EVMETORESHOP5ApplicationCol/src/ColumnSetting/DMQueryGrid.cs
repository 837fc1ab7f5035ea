/*
 * Supplies the default read-only column layout for the DMQueryGrid list, tagged with flag
 * "DMQueryGrid". Get creates a new list of nine entries on each call, with orderIndex running from
 * 0 to 8 with no gaps. No entry names an editor or sets editable, so these rows describe a
 * display-only grid.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings provider; a new instance returns the same values.
    /// </summary>
    public class DMQueryGrid:IColumnSettings
    {
        /// <summary>
        /// Always returns nine entries, never null.
        /// </summary>
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
            // sortable is "1" only on sheet_no and the three date columns, "0" on the two status
            // columns, and blank elsewhere; every date column uses formatter "date" and centred
            // cells.
            List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>() {
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		// stop_flag further down reuses the "approved" formatter that the approved column uses, so
		// both status columns render through the same formatter name.
		flag="DMQueryGrid",field="sheet_no",title="单号",width=169,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMQueryGrid",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMQueryGrid",field="stop_flag",title="终止状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMQueryGrid",field="oper_name",title="操作员",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMQueryGrid",field="oper_date",title="操作日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMQueryGrid",field="confirm_manName",title="审核人",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMQueryGrid",field="confirm_date",title="审核日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMQueryGrid",field="stop_manName",title="终止人",width=90,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="DMQueryGrid",field="stop_date",title="终止日期",width=120,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""	}	
	};
	

            // Returned unsorted, in declaration order.
            return listData;
        }
    }
}
