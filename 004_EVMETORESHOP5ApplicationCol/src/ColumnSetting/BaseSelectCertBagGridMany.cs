/*
 * Supplies the columns for the "BaseSelectCertBagGridMany" picker. It starts with a column under
 * field "cb" that has checkbox = "1", followed by the coupon-bag number, name and sale price. All
 * four are 60 wide, visible and printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BaseSelectCertBagGridMany : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Price is the only right-aligned column and the only one with a formatter, "price".
            // It is the same row layout as BaseSelectTransTypeGridMany plus this price column.
            var result = new List<t_sys_grid_column_setting>
{ 
                            new t_sys_grid_column_setting(){ flag = "BaseSelectCertBagGridMany", field = "cb", title = "cb", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "1", isPrint = "1", styler = "",orderIndex = 0,editable="",operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectCertBagGridMany", field = "id", title = "券包编号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", editable="", styler = "",orderIndex = 0,operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectCertBagGridMany", field = "name", title = "券包名称", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", editable="", styler = "",orderIndex = 1,operId=""},
                            new t_sys_grid_column_setting(){ flag = "BaseSelectCertBagGridMany", field = "price", title = "销售价格", width = 60, align = "right", halign = "center", formatter = "price", editor = "", sortable="", hidden = "0", checkbox = "", isPrint = "1", editable="", styler = "",orderIndex = 2,operId=""},
                        };
            // Each call returns a freshly allocated list, so callers can change it without
            // affecting later calls.
            return result;
        }
    }
}
