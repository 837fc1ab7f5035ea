/*
 * Describes the columns of an item-level sales and stock report in which stock is split into two
 * fields, stock_qty_0 and stock_qty_1, headed as all headquarters stock and all branch stock. Get
 * builds a new list of thirteen t_sys_grid_column_setting entries flagged "RptSalesStockAnaylize".
 * Each entry gives header text, width, alignment, a formatter key and "1"/"0" string switches.
 * Apart from having no branch columns and splitting stock in two, the layout follows the
 * per-branch variant, including the trailing hidden purchase_spec column.
 */
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and keeps no state; Get is its only member.
    /// </summary>
    public class RptSalesStockAnaylize : IColumnSettings
    {
        /// <summary>
        /// Returns thirteen entries. Only purchase_spec has hidden "1" and isPrint "0", so it stays
        /// out of view and out of print while still appearing in the column list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex climbs from 0 to 7 across the item, sales and stock columns, then jumps
            // to 10 for supcust_no and ends at 14, so it cannot be used as a list position:
            // purchase_spec sits at zero-based position 12 but carries 14. Item code and name get
            // the widest columns, 150 and 220. The four quantity and money fields are
            // right-aligned with formatter "qty" or "amount".
            var list = new List<t_sys_grid_column_setting>()
            { 
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "item_no", title = "货号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "item_name", title = "品名", width = 220, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "unit_no", title = "单位", width = 50, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "sale_qty", title = "销售数量", width = 60, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "sale_amt", title = "销售金额", width = 60, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "stock_qty_0", title = "总部所有库存", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "stock_qty_1", title = "门店所有库存", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "supcust_no", title = "供应商", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=10, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "sup_name", title = "供应商名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=11, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "item_clsno", title = "类别编码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=12, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "item_clsname", title = "类别名称", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=13, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptSalesStockAnaylize",  field = "purchase_spec", title = "进货规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex=14, editable = "", operId = "" }
            };


            // The list is built anew on every call, so callers can alter it without affecting
            // other requests for this layout.
            return list;

        }
    }
}
