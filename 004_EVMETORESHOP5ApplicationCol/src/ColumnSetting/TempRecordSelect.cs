/*
 * Supplies the two-column layout for the TempRecordSelect grid, temp_recordno and create_date,
 * both sortable, printable and read-only; each Get call returns a new list.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class TempRecordSelect:IColumnSettings
    {
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
             List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>() {
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		// create_date is the only one of the two entries with a formatter ("date").
		flag="TempRecordSelect",field="temp_recordno",title="临时接待记录号",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=0,operId=""	},
	 new EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting(){
		flag="TempRecordSelect",field="create_date",title="生成日期",width=150,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",editable="",styler="",orderIndex=1,operId=""	}	
				 	
	};

            // Always two entries, never null.
            return listData;
        }
    }
}
