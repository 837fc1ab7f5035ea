/*
 * Defines the column layout for the per-item summary grid of the wholesale item-class report, and
 * Get returns a new list on each call. The first nine rows come from the t_sys_grid_column_setting
 * constructor that takes an integer and a Column value, and only flag is set on them afterwards.
 * The remaining rows are spelled out field by field, like the detail layout.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
    public class RptWholesaleItemClsQueryItemSummary : IColumnSettings {
        /// <summary>
        /// The constructor-built rows take the integers 0 to 8. The explicit rows continue with
        /// orderIndex 9, 11, 12, 13, 14, 16, 18 and 22, so 10, 15, 17 and 19 to 21 go unused.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // An object initializer runs after the constructor, so the flag assigned here replaces
            // any flag the constructor set. Among the explicit rows, large_qty and
            // item_englishname are the only ones with hidden "1" and isPrint "0". large_qty keeps
            // sortable "1" even while hidden, and item_englishname leaves sortable and checkbox
            // empty.
            var list = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting(0, Column.商品编码){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting(1, Column.商品名称){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting(2, Column.商品自编码){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting(3, Column.规格){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting(4, Column.单位){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting(5, Column.零售价){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting(6, Column.零售金额){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting(7, Column.成本价){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting(8, Column.成本金额){flag = "RptWholesaleItemClsQueryItemSummary"},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryItemSummary",field = "sml_real_qty",title = "小计数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex =9,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryItemSummary",field = "sub_tax_amt",title = "不含税售价金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =11,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryItemSummary",field = "tax_amt",title = "税额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =12,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryItemSummary",field = "real_qty",title = "销售数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =13,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryItemSummary",field = "large_qty",title = "箱数",width = Int32.Parse("90"),align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "1",checkbox = "0",isPrint = "0",styler = "",orderIndex =14,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryItemSummary",field = "return_qty",title = "退货数量",width = Int32.Parse("90"),align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =16,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryItemSummary",field = "send_qty",title = "赠送数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =18,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryItemSummary",field = "item_englishname",title = "商品英文名称",width = 200,align = "left",halign = "center",formatter = "",editor = "",sortable = "",hidden = "1",checkbox = "",isPrint = "0",styler = "",orderIndex =22,editable = "",operId =""}

            };
            // Returns the 17 rows unchanged: nine built from Column values and eight written out
            // in full.
            return list;
        }
    }
}
