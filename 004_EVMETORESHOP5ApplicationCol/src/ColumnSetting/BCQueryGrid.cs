/*
 * Defines the ten columns of the "BCQueryGrid" listing: sheet and contract numbers, contract type
 * and status, supplier number and name, validity start and end dates, the approver and the
 * approval date. Unlike BCFlset and BCFlsetdetail, no row sets an editor or editable value. Only
 * the three date columns set sortable, to "0"; the rest leave it at the entity's default.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class BCQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {

            string flag = "BCQueryGrid";
            // orderIndex runs 0 through 9, one per row, in the same sequence as the list itself,
            // so position and orderIndex agree.
            var result = new List<t_sys_grid_column_setting>
{
    new t_sys_grid_column_setting
    {
        // Widths fold at compile time. The two number columns get 140 - 1 = 139. Type, status,
        // supplier number and approver get 68 - 0 = 68. Supplier name gets 26 + 150 = 176, and the
        // three dates get 80 + 27 = 107.
        flag = flag,
        field = "sheet_no",
        title = "单号",
        width = 140 - 1,
        align = "left",
        formatter = "sheetNo",
        orderIndex = 0
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "bc_no",
        title = "合同号",
        width = 140 - 1,
        align = "left",
        formatter = "bcNo",
        orderIndex = 1
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "supcust_saleway",
        title = "合同类型",
        width = 68 - 0,
        align = "left",
        formatter = "supcustSaleWay",
        orderIndex = 2
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "approve_flag",
        title = "合同状态",
        width = 68 - 0,
        align = "left",
        formatter = "approved",
        orderIndex = 3
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "supcust_no",
        title = "供应商编号",
        width = 68 - 0,
        align = "left",
        formatter = "",
        orderIndex = 4
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "supcust_name",
        title = "供应商名称",
        width = 26 + 150,
        align = "left",
        formatter = "",
        orderIndex = 5
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "start_date",
        title = "开始有效期",
        width = 80 + 27,
        align = "center",
        formatter = "date",
        orderIndex = 6,
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "end_date",
        title = "结束有效期",
        width = 80 + 27,
        align = "center",
        formatter = "date",
        orderIndex = 7,
        sortable = "0"
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "confirm_man",
        title = "审核人",
        width = 68 - 0,
        align = "left",
        formatter = "",
        orderIndex = 8
    },
    new t_sys_grid_column_setting
    {
        flag = flag,
        field = "work_date",
        title = "审核日期",
        width = 80 + 27,
        align = "left",
        formatter = "date",
        orderIndex = 9,
        sortable = "0"
    }
};
            // Returns the rows as written, without sorting them by orderIndex.
            return result;
        }
    }
}
