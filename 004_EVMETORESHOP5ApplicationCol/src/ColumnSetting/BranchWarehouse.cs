/*
 * Supplies the branch/warehouse list layout. Get returns ten columns flagged "BranchWarehouse":
 * branch number and name, trade type, default area, delivery price option, markup ratio, parent
 * branch, phone, address and fax. Every column has hidden "0" and isPrint "1", with sortable,
 * formatter, editor and editable all left empty. Each call constructs a new list, so callers never
 * share entries.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Domain;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BranchWarehouse:IColumnSettings
    {
        /// <summary>
        /// Takes no input and yields the same ten entries in the same order on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // Width and alignment are paired throughout: every 160-wide column is centered and
            // every 190-wide column is left-aligned. For example, branch_no is 160 and centered,
            // and branch_name is 190 and left-aligned.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列

                    new t_sys_grid_column_setting() {
                        // All ten entries carry orderIndex 0, so list position is the only order
                        // recorded, and moving a column means moving its entry within the list.
                        flag="BranchWarehouse" ,
                        field = "branch_no",
                        title = "机构编码",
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
                        flag="BranchWarehouse" ,
                        field = "branch_name",
                        title = "机构名称",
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
                        flag="BranchWarehouse" ,
                        field = "trade_type",
                        title = "机构类型",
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
                        flag="BranchWarehouse" ,
                        field = "branch_clsname",
                        title = "默认区域",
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
                        flag="BranchWarehouse" ,
                        field = "price_option1",
                        title = "配送价格",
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
                        flag="BranchWarehouse" ,
                        field = "price_ratio",
                        title = "加价比率",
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
                        flag="BranchWarehouse" ,
                        field = "branch_header",
                        title = "上级机构",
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
                        flag="BranchWarehouse" ,
                        field = "branch_tel",
                        title = "电话",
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
                        flag="BranchWarehouse" ,
                        field = "address",
                        title = "地址",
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
                        flag="BranchWarehouse" ,
                        field = "branch_fax",
                        title = "传真",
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
                    #endregion
                };

            // The list is returned as built. branch_clsname, titled 默认区域, uses the same field name
            // as BranchArea's name column. price_option1 and price_ratio set no formatter, unlike
            // the price columns in CCGrid and CFGrid, which use formatter price.
            return lst;
        }
    }

   
}
