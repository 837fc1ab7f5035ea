/*
 * Returns the column layout for the grid tagged "DriverGrid" as eight t_sys_grid_column_setting
 * rows built from literals in Get. The rows cover a driver number, name, sex, phone, memo,
 * registering branch code and name, and company. Every row has hidden "0", isPrint "1", align
 * "left", halign "center" and an empty editor. sortable is "" on all eight rows, whereas most
 * other grids here use "1".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no state, so every instance returns equal content.
    /// </summary>
    public class DriverGrid : IColumnSettings
    {
        /// <summary>
        /// Constructs the list fresh on each call through the collection initializer, so callers
        /// own the result and may change it freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex counts 0 to 7 with no gaps or repeats and matches each row's position in
            // the initializer. Reordering the rows without also renumbering orderIndex would make
            // the two orders disagree. A trailing comma follows the last row, which C# permits.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{
                // flag is "DriverGrid" on every row. Only driver_no has a formatter, "sheetNo",
                // and all other rows leave formatter empty. Widths are 100 for most columns, 90
                // for sex and 160 for memo and company.
                flag = "DriverGrid",
                field = "driver_no",
                title = "编号",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "sheetNo",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 0,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DriverGrid",
                field = "driver_name",
                title = "姓名",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 1,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DriverGrid",
                field = "sex",
                title = "性别",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 2,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DriverGrid",
                field = "phone",
                title = "电话",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 3,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DriverGrid",
                field = "memo",
                title = "备注",
                width = 160,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 4,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DriverGrid",
                field = "branch_no",
                title = "登记门店编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 5,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DriverGrid",
                field = "branch_name",
                title = "登记门店名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 6,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DriverGrid",
                field = "company",
                title = "公司",
                width = 160,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 7,
                editable= "",
                operId=""
                },
            };
            // Returns the eight rows, and no path gives back null.
            return columns;
        }

    }
}
