/*
 * Supplies the fixed default column layout for the purchase item query report grid as a list of
 * t_sys_grid_column_setting entries, one entry per grid column. The class is the only type here,
 * and it implements IColumnSettings through its single Get method. Get builds a new list with new
 * entries on each call, and it keeps no state between calls. Every entry carries the flag
 * "RptPurchaseItemQueryItem", not the class name, so code that matches entries by flag must use
 * that string.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields or other state. Its whole job is to produce the fifteen column definitions
    /// for this grid when Get is called.
    /// </summary>
    public class RptRectionItemQuery : IColumnSettings
    {
        /// <summary>
        /// Builds the column list from literals alone and takes no input, so two calls give equal
        /// but separate lists. A caller can change one list, for example to hide a column, without
        /// that change showing up in the next call. Nothing is read from storage here, and the
        /// method has no path that returns null or an empty list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries follow a pattern. Text columns such as category, brand, item code, name,
            // size, unit and supplier are left-aligned with no formatter. The quantity columns
            // (sub_qty, large_qty, pi_qty, return_qty, give_qty) are right-aligned with formatter
            // "qty", and sub_amt_tax is right-aligned with formatter "amount". Every header is
            // centred, every column is sortable ("1") and none is hidden ("0"). The orderIndex
            // values run 0, 1, 2, 3, 5, 5, 7, 9, 13, 14, 16, 17, 18, 19, 20, so sub_qty and
            // large_qty share 5 and the numbers are not consecutive.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                                                       {
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   // Each flag-type setting is a string rather than a
                                                                   // bool: "1" for on, "0" for off, and "" for not set.
                                                                   // Keep this form when adding a column. item_subno
                                                                   // differs from the other entries in two ways: it has
                                                                   // checkbox "" and editor "span". supcust_no is the
                                                                   // only entry with isPrint "0", so the supplier code
                                                                   // is the one column left out of printing.
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "item_clsname",
                                                                   title = "类别名称",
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
                                                                   orderIndex = 0,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "item_brandname",
                                                                   title = "品牌名称",
                                                                   width = 120,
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
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "item_no",
                                                                   title = "货号",
                                                                   width = 120,
                                                                   align = "left",
                                                                   halign = "center",
                                                                   formatter = "",
                                                                   editor = "",
                                                                   sortable = "1",
                                                                   hidden = "0",
                                                                   checkbox = "0",
                                                                   isPrint = "1",
                                                                   styler = "",
                                                                   orderIndex = 2,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "item_name",
                                                                   title = "品名",
                                                                   width = 196,
                                                                   align = "left",
                                                                   halign = "center",
                                                                   formatter = "",
                                                                   editor = "",
                                                                   sortable = "1",
                                                                   hidden = "0",
                                                                   checkbox = "0",
                                                                   isPrint = "1",
                                                                   styler = "",
                                                                   orderIndex = 3,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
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
                                                                   orderIndex = 5,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                            new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "large_qty",
                                                                   title = "小计箱数",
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
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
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
                                                                   orderIndex = 7,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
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
                                                                   orderIndex = 9,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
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
                                                                   orderIndex = 13,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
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
                                                                   orderIndex = 14,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "item_subno",
                                                                   title = "自编码",
                                                                   width = 103,
                                                                   align = "left",
                                                                   halign = "center",
                                                                   formatter = "",
                                                                   editor = "span",
                                                                   sortable = "1",
                                                                   hidden = "0",
                                                                   checkbox = "",
                                                                   isPrint = "1",
                                                                   styler = "",
                                                                   orderIndex = 16,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "item_size",
                                                                   title = "规格",
                                                                   width = 60,
                                                                   align = "left",
                                                                   halign = "center",
                                                                   formatter = "",
                                                                   editor = "",
                                                                   sortable = "1",
                                                                   hidden = "0",
                                                                   checkbox = "0",
                                                                   isPrint = "1",
                                                                   styler = "",
                                                                   orderIndex = 17,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "unit_no",
                                                                   title = "单位",
                                                                   width = 43,
                                                                   align = "left",
                                                                   halign = "center",
                                                                   formatter = "",
                                                                   editor = "",
                                                                   sortable = "1",
                                                                   hidden = "0",
                                                                   checkbox = "0",
                                                                   isPrint = "1",
                                                                   styler = "",
                                                                   orderIndex = 18,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "main_supcust",
                                                                   title = "供应商",
                                                                   width = 120,
                                                                   align = "left",
                                                                   halign = "center",
                                                                   formatter = "",
                                                                   editor = "",
                                                                   sortable = "1",
                                                                   hidden = "0",
                                                                   checkbox = "0",
                                                                   isPrint = "1",
                                                                   styler = "",
                                                                   orderIndex = 19,
                                                                   editable = "",
                                                                   operId = ""
                                                               },
                                                           new t_sys_grid_column_setting
                                                               {
                                                                   flag = "RptPurchaseItemQueryItem",
                                                                   field = "supcust_no",
                                                                   title = "供应商编码",
                                                                   width = 120,
                                                                   align = "left",
                                                                   halign = "center",
                                                                   formatter = "",
                                                                   editor = "",
                                                                   sortable = "1",
                                                                   hidden = "0",
                                                                   checkbox = "0",
                                                                   isPrint = "0",
                                                                   styler = "",
                                                                   orderIndex = 20,
                                                                   editable = "",
                                                                   operId = ""
                                                               }
                                                       };

            // Returns the freshly built list to the caller. The caller receives all fifteen
            // entries in the order they were declared here, which does not follow orderIndex.
            return list;
        }
    }
}
