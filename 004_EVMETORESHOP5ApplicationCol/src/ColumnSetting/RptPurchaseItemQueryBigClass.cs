/*
 * Builds the eight columns of a purchase summary grouped by item category, for the grid whose flag
 * is RptPurchaseItemQueryBigClass. The columns are category code and name, reference tax rate,
 * subtotal, purchase, return and gift quantities, and a tax amount. Get returns a fresh list on
 * each call and keeps no state. orderIndex takes the values 0, 1, 2, 3, 5, 7, 11 and 12, so it
 * skips numbers, but list order still follows it. Apart from the two grouping columns, the entries
 * match RptPurchaseItemQueryBranch property for property.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptPurchaseItemQueryBigClass : IColumnSettings
    {
        /// <summary>
        /// Every entry is visible and printable: hidden "0" and isPrint "1". Each one has halign
        /// "center" and sortable "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // Category code at width 100 and category name at width 150 are the only left-aligned
            // columns here.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "item_clsno",
                title = "类别编码",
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
                flag = "RptPurchaseItemQueryBigClass",
                field = "item_clsname",
                title = "类别名称",
                width = 150,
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
            // The tax rate is the only entry here with the "rate" formatter string. The quantity
            // columns after it use "qty", and the final tax amount uses "amount".
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBigClass",
                field = "tax",
                title = "参考税率",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "rate",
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
            // Subtotal quantity takes orderIndex 3, the last of the contiguous run 0 to 3.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBigClass",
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
                orderIndex = 3,
                editable = "",
                operId = ""
            });
                // Purchase quantity is at orderIndex 5; 4 is not used by any entry in this list.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBigClass",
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
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                });
                // Return quantity is at orderIndex 7; 6 is not used.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBigClass",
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
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                });
                // Gift quantity jumps to orderIndex 11, leaving 8 to 10 unused here.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBigClass",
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
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                });
                // The tax amount uses the "amount" formatter string and holds orderIndex 12, the
                // highest in this list.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBigClass",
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
                    orderIndex = 12,
                    editable = "",
                    operId = ""
                });


            // Returns eight entries to a caller that owns the new list outright.
            return list;
        }
    }
}
