/*
 * Builds the seven columns of the grid whose flag is RptPurchaseItemQueryBrand, a purchase summary
 * grouped by brand. The columns are brand code and name, subtotal, purchase, return and gift
 * quantities, and a tax amount. Unlike the per-category and per-branch summaries, there is no
 * reference tax rate column. As a result, each later orderIndex is one lower than theirs: sub_qty
 * is 2 against 3, and sub_amt_tax is 11 against 12. Get builds a fresh list on each call and keeps
 * no state.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptPurchaseItemQueryBrand : IColumnSettings
    {
        /// <summary>
        /// The list is returned in ascending orderIndex order: 0, 1, 2, 4, 6, 10, 11.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // Brand code at width 100 and brand name at width 160 are the only left-aligned,
            // unformatted columns in this list.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBrand",
                field = "item_brand",
                title = "品牌编码",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            });
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBrand",
                field = "item_brandname",
                title = "品牌名称",
                width = 160,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            });
            // Subtotal quantity follows the brand name directly at orderIndex 2, because no tax
            // rate column comes between them.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBrand",
                field = "sub_qty",
                title = "小计数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            });
                // Purchase quantity is at orderIndex 4; 3 is not used in this list.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBrand",
                    field = "pi_qty",
                    title = "进货数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                });
                // Return quantity is at orderIndex 6; 5 is not used.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBrand",
                    field = "return_qty",
                    title = "退货数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                });
                // Gift quantity jumps to orderIndex 10, leaving 7 to 9 unused.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBrand",
                    field = "give_qty",
                    title = "赠送数量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                });
                // The tax amount uses the "amount" formatter string and holds orderIndex 11, the
                // highest here.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBrand",
                    field = "sub_amt_tax",
                    title = "税额",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                });
            // Returns seven entries, all with hidden "0" and isPrint "1".
            return list;
        }
    }
}
