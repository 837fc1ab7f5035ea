/*
 * Supplies a sheet query list layout. Get returns seven columns flagged "CCQueryGrid", none with
 * an editor or editable value: sheet number, approval status, operator id and name, operation
 * date, approver and memo. A new list is built on every call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Domain;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class CCQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Has no input; each call rebuilds the same seven entries in a new list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex skips 2, giving 0, 1, 3, 4, 5, 6, 7. List order and orderIndex agree in
            // sequence but not in value.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列

                    new t_sys_grid_column_setting() {
                        // Only sheet_no (formatter sheetNo, width 139) and approved (formatter
                        // approved, centered, width 68) set sortable "1"; the other five leave it
                        // empty. Both match BSPlan's plan_no and is_approve columns in width,
                        // formatter and sortable.
                        flag="CCQueryGrid" ,
                        field = "sheet_no",
                        title = "单号",
                        width = 139,
                        align = "left" ,
                        halign="center" ,
                        formatter="sheetNo",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=0,
                        editable="" ,
                        operId=""
                    },
                 
                    new t_sys_grid_column_setting() {
                        flag="CCQueryGrid" ,
                        field = "approved",
                        title = "审核状态",
                        width = 68,
                        align = "center" ,
                        halign="center" ,
                        formatter="approved",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=1,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="CCQueryGrid" ,
                        field = "oper_id",
                        title = "操作员编码",
                        width = 100,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=3,
                        editable="" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="CCQueryGrid" ,
                        field = "oper_name",
                        title = "操作员名称",
                        width = 100,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=4 ,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="CCQueryGrid" ,
                        field = "oper_date",
                        title = "操作日期",
                        width = 90,
                        align = "left" ,
                        halign="center" ,
                        formatter="date",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=5,
                        editable="" ,
                        operId=""
                    },
                      new t_sys_grid_column_setting() {
                        flag="CCQueryGrid" ,
                        field = "confirm_manName",
                        title = "审核人",
                        width = 64,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=6 ,
                        editable="" ,
                        operId=""
                    },

                        new t_sys_grid_column_setting() {
                        flag="CCQueryGrid" ,
                        field = "memo",
                        title = "备注",
                        width = 172,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=7 ,
                        editable="" ,
                        operId=""
                    },
                    #endregion
                };

            // The list is handed back as built. Field names here are oper_id, oper_name and
            // confirm_manName, whereas BSPlan uses oper_man, oper_man_name and confirm_man_name
            // for similarly titled columns. A column copied between the two classes keeps the
            // other class's spelling until its field is changed.
            return lst;
        }
    }
   
}
