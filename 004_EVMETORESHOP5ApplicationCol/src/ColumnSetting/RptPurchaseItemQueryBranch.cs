/*
 * Builds the eight columns of the grid whose flag is RptPurchaseItemQueryBranch, a purchase
 * summary grouped by store. It starts with store code and name, followed by the same tax-rate,
 * quantity and tax-amount columns as the per-category summary. Get creates a new list on every
 * call and reads no state. orderIndex runs 0, 1, 2, 3, 5, 7, 11, 12 in list order, the same
 * sequence RptPurchaseItemQueryBigClass uses.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptPurchaseItemQueryBranch : IColumnSettings
    {
        /// <summary>
        /// Each call yields equal contents in a separate list, so an edit a caller makes to one
        /// result never shows up in another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();
            // Store code is 90 wide and store name 160. These are the only left-aligned columns in
            // this list.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBranch",
                field = "branch_no",
                title = "门店编码",
                width = 90,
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
            // This entry is written on one line but sets every property the spread-out entries
            // set. orderIndex 1 keeps it next to the store code.
            list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBranch",
                    field = "branch_name",title = "门店名称",width = 160,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""
                });
            // The reference tax rate uses the "rate" formatter string, unlike the detail report,
            // which gives the same tax key the "qty" string.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBranch",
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
            // Subtotal quantity at orderIndex 3 is the first of the right-aligned "qty" columns.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurchaseItemQueryBranch",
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
                // Purchase quantity takes orderIndex 5; no entry uses 4.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBranch",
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
                // Return quantity takes orderIndex 7; no entry uses 6.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBranch",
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
                // Gift quantity takes orderIndex 11, after a gap over 8 to 10.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBranch",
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
                // The tax amount is last, with the "amount" formatter string and orderIndex 12.
                list.Add(new t_sys_grid_column_setting
                {
                    flag = "RptPurchaseItemQueryBranch",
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
            // Returns eight visible, printable entries in ascending orderIndex order.
            return list;
        }
    }
}
