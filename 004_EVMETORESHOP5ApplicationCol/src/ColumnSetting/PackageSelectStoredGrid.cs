/*
 * Defines five columns for the stored-package picker grid flagged "PackageSelectStoredGrid":
 * scheme number, scheme name, consumption amount, consumption count and default valid days. Get
 * builds a new list on each call and keeps no state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so one instance can be reused freely.
    /// </summary>
    public class PackageSelectStoredGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, 5, 6, 7. The values give only relative order, leaving 2 to 4
            // unused between the scheme name and the consumption amount.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                    // checkbox is "0" in every entry here rather than empty. The two scheme
                    // columns are left-aligned and the three numeric ones right-aligned, all with
                    // an empty formatter. Widths are 100 for number and valid days, 150 for name
                    // and 80 for the two consumption columns.
                    flag = "PackageSelectStoredGrid",
                    field = "server_no",
                    title = "方案编号",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "PackageSelectStoredGrid",
                    field = "server_name",
                    title = "方案名称",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "PackageSelectStoredGrid",
                    field = "consum_amt",
                    title = "消费金额",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "PackageSelectStoredGrid",
                    field = "consum_count",
                    title = "消费次数",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "PackageSelectStoredGrid",
                    field = "valid_days",
                    title = "默认有效天数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                }
            };
            // Returned in declaration order, which here also matches ascending orderIndex.
            return list;
        }
    }
}
