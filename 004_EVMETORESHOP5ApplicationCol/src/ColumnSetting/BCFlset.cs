/*
 * Supplies the column layout for the grid tagged "BCFlset". It has five rows: task type, start
 * date, end date, a memo, and a rebate-range setting column. Every row is marked editable = "1"
 * with sortable = "0", and the last row also carries hidden = "1".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BCFlset : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {

            // All five rows read the tag from this local, so changing it here retags the whole set
            // at once.
            string flag = "BCFlset";
            // Each call builds a new list, so a caller that edits or reorders the returned rows
            // does not change what later calls get.
            var result = new List<t_sys_grid_column_setting>
{
    new t_sys_grid_column_setting
    {
        // Widths are constant expressions that the compiler folds: 68 - 0 is 68, each 80 + 27 is
        // 107, and the last row's 140 - 1 is 139.
        flag = flag,
        field = "task_type",
        title = "任务类型",
        width = 68 - 0,
        align = "left",
        formatter = "taskType",
        orderIndex = 0,
        editor = "taskType",
editable = "1",
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "start_date",
        title = "开始时间",
        width = 80 + 27,
        align = "center",
        formatter = "date",
        orderIndex = 1,
        editor = "startDate",
editable = "1",
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "end_date",
        title = "结束时间",
        width = 80 + 27,
        align = "center",
        formatter = "date",
        orderIndex = 2,
        editor = "endDate",
editable = "1",
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "memo",
        title = "备注",
        width = 200,
        align = "left",
        formatter = "",
        orderIndex = 3,
        editor = "memo",
editable = "1",
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "fisetdetail",
        title = "设置返利区间",
        width = 140 - 1,
        align = "left",
        formatter = "",
        orderIndex = 3,
        editor = "memo",
editable = "1",
        sortable = "0", hidden = "1"
    }
};

            return result;
        }
    }
}
