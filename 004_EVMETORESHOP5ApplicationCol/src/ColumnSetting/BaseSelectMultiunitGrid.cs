/*
 * Supplies six columns for the picker grid flagged "BaseSelectMultiunitGrid": multi-unit barcode,
 * multi-unit name, factor, price, item number and product name. The list is not declared in
 * orderIndex order. The item number comes fifth in the list but has orderIndex 0, while the
 * barcode and multi-unit name come first with orderIndex 1 and 2. Get creates a new list on each
 * call and keeps no state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; all output comes from the literal values inside Get.
    /// </summary>
    public class BaseSelectMultiunitGrid : IColumnSettings
    {
        /// <summary>
        /// 多单位条码选择框的显示列设定
        /// </summary>
        /// <returns></returns>
        public List<t_sys_grid_column_setting> Get()
        {
            // Four columns set editor to "span": barcode, multi-unit name, price and product name.
            // The item number instead uses "edItemNoText" and is the only column with editable
            // "1". The factor column has an empty editor.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Factor and price are right-aligned, with formatters "amount" and "price".
                    // The four text columns are left-aligned with an empty formatter. Widths are
                    // 150 for barcode, multi-unit name and item number, 100 for factor and price,
                    // and 200 for product name.
                    flag = "BaseSelectMultiunitGrid",
                    field = "multiunit_no",
                    title = "多单位条码",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 1,
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "BaseSelectMultiunitGrid",
                    field = "multiunit_name",
                    title = "多单位名称",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 2,
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "BaseSelectMultiunitGrid",
                    field = "unit_spec",
                    title = "系数",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 4,
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "BaseSelectMultiunitGrid",
                    field = "multiunit_price",
                    title = "价格",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    editable = "",
                    orderIndex = 5,
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "BaseSelectMultiunitGrid",
                    field = "item_no",
                    title = "货号",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "edItemNoText",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "1",
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "BaseSelectMultiunitGrid",
                    field = "item_name",
                    title = "品名",
                    width = 200,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                }
            };
            // Returned exactly as declared; nothing here sorts by orderIndex, so the item number
            // stays fifth in the list despite its orderIndex of 0.
            return list;
        }
    }
}
