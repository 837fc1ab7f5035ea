/*
 * Supplies the default three-column layout for the ItemBag grid: item code, item name and sale
 * price, found by ColsDefaultSetting because the class name matches the flag.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class ItemBag : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1 and 4, so the numbering has a gap while relative order
            // still follows the list; SetOrderAndName would number them 0, 1, 2. Widths total 400
            // (80, 120 and 200).
            List<t_sys_grid_column_setting> cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // item_no uses editor edItemNo; sale_price has formatter "amount" and editable
                    // "1" with editor "span". All three are left-aligned with sortable "0".
                    flag = "ItemBag",
                    field = "item_no",
                    title = "商品货号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edItemNo",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "ItemBag",
                    field = "item_name",
                    title = "商品名称",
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
                new t_sys_grid_column_setting()
                {
                    flag = "ItemBag",
                    field = "sale_price",
                    title = "售价",
                    width = 200,
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    editor = "span",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "1",
                    operId = ""
                },
            };
            return cols;
        }
    }
}
