/*
 * Gives WOrderPage an empty column layout: Get returns a new list with zero entries on every call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class WOrderPage : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> li = new List<t_sys_grid_column_setting>() { 
            };
            return li;
        }
    }
}
