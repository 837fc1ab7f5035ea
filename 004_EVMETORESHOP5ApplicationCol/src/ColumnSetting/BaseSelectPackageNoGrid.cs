/*
 * Supplies the fixed layout for the grid tagged BaseSelectPackageNoGrid: two columns, package_no
 * and then sheet_no, each 60 wide, left-aligned, visible and printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BaseSelectPackageNoGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is built on every call, so a caller can reorder or edit the rows without
            // changing later results; orderIndex 0 and 1 follow list order.
            var column = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag= "BaseSelectPackageNoGrid",field="package_no",title="箱号",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex = 0, operId = ""},
               new t_sys_grid_column_setting(){ flag= "BaseSelectPackageNoGrid",field="sheet_no",title="原单号",width=60,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",editable="",styler="",orderIndex = 1, operId = ""}
            };
                  
            return column;
        }

        
    }
}
