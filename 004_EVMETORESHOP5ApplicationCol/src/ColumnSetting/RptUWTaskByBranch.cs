/*
 * Builds a fixed list of column definitions for the grid tagged RptUWTaskByBranch. One Get call
 * creates twelve t_sys_grid_column_setting objects in a collection initializer and returns them,
 * with no inputs, no shared state and no required call order.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using System.Collections.Generic;


    /// <summary>
    /// 门店
    /// </summary>
    public class RptUWTaskByBranch : IColumnSettings
    {
        /// <summary>
        /// Every call allocates a new list and new entry objects, so a caller may reorder or edit
        /// the result without changing what the next call returns.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Each row sets only the properties it names. halign, hidden, checkbox, isPrint,
            // editor, styler, editable and operId are never assigned here, so they keep the
            // entity's own initial values. sortable is the string "1" on all twelve rows, and
            // orderIndex runs from 0 to 11 in listed order. The widths add to 1270
            // (100+120+100+80+100+80+80+80+80+250+100+100).
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>()
            {
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "task_date", title = "任务日期",  formatter = "", sortable = "1", width = 100, align = "center", orderIndex= 0},

                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "item_no", title = "货号",   width = 120, sortable = "1",  orderIndex=1},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "item_name", title = "商品名称",   width = 100,sortable = "1",  orderIndex=2},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "branch_no", title = "门店编号",   width = 80,sortable = "1",  orderIndex=3},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "branch_name", title = "门店名称",   width = 100,sortable = "1",  orderIndex=4},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "ap_num", title = "总要货数", formatter = "qty",   width = 80,sortable = "1", align = "right", orderIndex= 5},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "pi_num", title = "总采购数", formatter = "qty",  width = 80, sortable = "1", align = "right", orderIndex= 6},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "pi_status", title = "采购状态", formatter = "pi_status",  width = 80, sortable = "1", align = "center", orderIndex= 7},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "po_flag", title = "采购订单", formatter = "po_flag", width = 80, sortable = "1", align = "center", orderIndex= 8},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "po_sheetno", title = "采购订单单号", formatter = "",   width = 250,sortable = "1",  orderIndex=9},
                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "oper_id", title = "操作人",   width = 100,sortable = "1",  orderIndex=10},

                new Entity.t_sys_grid_column_setting() {flag = "RptUWTaskByBranch", field = "oper_date", title = "操作日期", formatter = "date",  width = 100, sortable = "1", align = "center", orderIndex= 11},

            };

            // The list goes back exactly as built, with a Count of 12 on every call.
            return list;
        }

    }
}
