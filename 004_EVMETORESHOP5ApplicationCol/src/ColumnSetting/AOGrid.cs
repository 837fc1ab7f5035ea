/*
 * Supplies the default four-column layout for the AOGrid grid: fee code, fee name, fee amount and
 * memo, found by ColsDefaultSetting through the class name matching the flag.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class name must equal the flag "AOGrid" for the reflection lookup to find it.
    /// </summary>
    public class AOGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 3 in list order; widths total 551 (139, 120, 120 and 172).
            var cols = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Each column names its own editor: editorFee for the code, span for the name,
                    // editorAmount for the amount and edMemoText for the memo. Only fee_amount has
                    // editable "1" and formatter "amount", and it alone is centred. sortable is
                    // "0" for the first three columns and empty for memo.
                    flag = "AOGrid",
                    field = "fee_code",
                    title = "费用代码",
                    width = 139,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "editorFee",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AOGrid",
                    field = "fee_name",
                    title = "费用名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AOGrid",
                    field = "fee_amount",
                    title = "费用金额",
                    width = 120,
                    align = "center",
                    halign = "center",
                    formatter = "amount",
                    editor = "editorAmount",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "1",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AOGrid",
                    field = "memo",
                    title = "备注",
                    width = 172,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edMemoText",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                }
            };
            return cols;
        }
    }
}
