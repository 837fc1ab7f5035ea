/*
 * Provides the grid column layout for the wholesale item summary grouped by customer. Get returns
 * a new list that starts with the customer number and name, then nine item columns built from
 * Column values, then the quantity, tax and amount columns. Every row carries the flag
 * RptWholesaleQueryItemSumCustomerGroup. Every row in this layout also ends up with sortable "0":
 * the explicit rows set it directly, and the constructor-built rows set it in their initializers.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
    public class RptWholesaleQueryItemSumCustomerGroup : IColumnSettings {
        /// <summary>
        /// Unlike the item-class summary, each constructor-built row also assigns sortable "0" in
        /// its initializer. Initializers run after the constructor, so this value wins over
        /// whatever sortable the Column-based constructor gives. Sorting is therefore off for the
        /// whole grid.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // No row uses orderIndex 0. The explicit rows use 1, 2, 11, 13, 14, 15, 16, 18, 20 and
            // 24, and the constructor-built rows receive the integers 2 to 10. large_qty and
            // item_englishname are hidden and excluded from print, matching the item summary
            // layout. The comma after the last row is accepted by C# collection initializers and
            // adds no element.
            var list = new List<t_sys_grid_column_setting>() {

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "supcust_no",title = "客户编号",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex =1,editable = "",operId =""},

new t_sys_grid_column_setting { flag = "RptWholesaleQueryItemSumCustomerGroup", field = "sup_name", title = "客户名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },

new t_sys_grid_column_setting(2, Column.商品编码){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting(3, Column.商品名称){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting(4, Column.商品自编码){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting(5, Column.规格){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting(6, Column.单位){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting(7, Column.零售价){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting(8, Column.零售金额){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting(9, Column.成本价){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting(10, Column.成本金额){flag = "RptWholesaleQueryItemSumCustomerGroup",sortable = "0"},

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "sml_real_qty",title = "小计数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex =11,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "sub_tax_amt",title = "不含税售价金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =13,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "tax_amt",title = "税额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =14,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "real_qty",title = "销售数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =15,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "large_qty",title = "箱数",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "1",checkbox = "0",isPrint = "0",styler = "",orderIndex =16,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "return_qty",title = "退货数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =18,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "send_qty",title = "赠送数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =20,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleQueryItemSumCustomerGroup",field = "item_englishname",title = "商品英文名称",width = 200,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "1",checkbox = "",isPrint = "0",styler = "",orderIndex =24,editable = "",operId =""},

            };
            // Returns the 19 rows as written, with no ordering or filtering applied here.
            return list;
        }
    }
}
