/*
 * Supplies the branch cost type grid layout: Get builds a new list on every call with three
 * columns flagged "BranchCostType" (code_id, code_name, memo), each visible and printable with no
 * formatter, editor or editable value.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Domain;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BranchCostType:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {

            // The code and name columns reuse BranchArea's sizing, 160 wide centered and 190 wide
            // left-aligned. The memo column is left-aligned and 120 wide.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列

                    new t_sys_grid_column_setting() {
                        // Every entry has orderIndex 0, so no index separates the three columns. A
                        // new column's position is set only by where its entry sits in this list.
                        flag="BranchCostType" ,
                        field = "code_id",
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
                        flag="BranchCostType" ,
                        field = "code_name",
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
                     new t_sys_grid_column_setting() {
                        flag="BranchCostType" ,
                        field = "memo",
                        title = "备注",
                        width = 120,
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
