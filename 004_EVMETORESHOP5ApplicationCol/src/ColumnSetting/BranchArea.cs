/*
 * Supplies the branch area grid layout: Get returns a new two-column list, flagged "BranchArea",
 * with a code column centered at width 160 and a name column left-aligned at width 190.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Domain;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BranchArea:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {

            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列

                    new t_sys_grid_column_setting() {
                        // Both entries carry orderIndex 0, so the only order the data records is
                        // list position, code before name. The field branch_clsname is the same
                        // field that BranchWarehouse shows as its default-area column.
                        flag="BranchArea" ,
                        field = "branch_clsno",
                        title = "编码",
                        width = 160,
                        align = "center" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=0,
                        editable="" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BranchArea" ,
                        field = "branch_clsname",
                        title = "名称",
                        width = 190,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=0,
                        editable="" ,
                        operId=""
                    },
                    #endregion
                };

            return lst;
        }
    }
}
