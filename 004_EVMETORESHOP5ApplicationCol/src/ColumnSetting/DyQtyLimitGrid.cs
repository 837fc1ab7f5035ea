/*
 * Supplies the default column layout for a quantity-limit grid through IColumnSettings. Get builds
 * four t_sys_grid_column_setting rows in display order (orderIndex 0 to 3). The list and its rows
 * are created anew on each call, so a caller can change what it gets back without affecting later
 * calls.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class DyQtyLimitGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row carries flag "DyQtyLimit", which is not the class name. The two quantity
            // columns share the "qty" formatter, are right-aligned and have their own editors.
            // item_name uses the "span" editor.
            var columnSettings = new List<t_sys_grid_column_setting>() {new t_sys_grid_column_setting() {  flag = "DyQtyLimit",field = "item_no",title = "商品货号",width = 80,align = "left",halign= "center",formatter= "",editor= "edItemNo",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 0,editable= "" ,operId=""},new t_sys_grid_column_setting() {  flag = "DyQtyLimit",field = "item_name",title = "商品名称",width = 120,align = "left",halign= "center",formatter= "",editor= "span",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 1,editable= "" ,operId=""},new t_sys_grid_column_setting() {  flag = "DyQtyLimit",field = "min_qty",title = "起订数量",width = 100,align = "right",halign= "center",formatter= "qty",editor= "edMinQty",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 2,editable= "" ,operId=""},new t_sys_grid_column_setting(){  flag = "DyQtyLimit",field = "max_qty",title = "最高订货数",width = 100,align = "right",halign= "center",formatter= "qty",editor= "edMaxQty",sortable= "",hidden= "0",checkbox= "",isPrint= "1",styler= "",orderIndex= 3,editable= "" ,operId=""}};

            return columnSettings;
        }
    }
}
