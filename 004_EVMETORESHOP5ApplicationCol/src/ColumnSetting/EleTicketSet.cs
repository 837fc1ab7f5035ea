/*
 * Returns the column list for the EleTicketSet grid; each Get call yields a new, empty List, not
 * null.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class EleTicketSet:IColumnSettings
    {
        public List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> Get()
        {
            List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting> listData = new List<EVMETOR.ESHOP5.Entity.t_sys_grid_column_setting>();
	
            return listData;
        }
    }
}
