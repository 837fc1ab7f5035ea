/*
 * Describes the column layout of a grid that shows per-branch sales beside branch stock for each
 * item. Get builds a new list of t_sys_grid_column_setting entries, one per result field. Each
 * entry is tagged with the flag "RptBranchSalesStockAnaylize" and carries header text, pixel
 * width, alignment, a formatter key, and string switches for sorting, visibility and printing. No
 * state is kept between calls, so each call returns an independent list that a caller can reorder
 * or change without affecting later calls.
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
    /// Implements IColumnSettings. Its only member is Get and it declares no fields, so any
    /// instance gives the same result as any other.
    /// </summary>
    public class RptBranchSalesStockAnaylize : IColumnSettings
    {
        /// <summary>
        /// Returns fourteen columns. The switch fields are strings rather than booleans and use "1"
        /// and "0" throughout, so a new entry should keep that form to match its neighbours.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The entries are in ascending orderIndex, but the values jump from 8 (stock_qty) to
            // 11 (supcust_no), so they are not list positions. For example, sup_name is at
            // zero-based position 10 yet has orderIndex 12. The three numeric columns use align
            // "right" with formatter "qty" or "amount". The last entry, purchase_spec, is the only
            // one with hidden "1" and isPrint "0", so it is listed but neither shown nor printed.
            var list = new List<t_sys_grid_column_setting>()
            { 
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "branch_no", title = "门店编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "branch_name", title = "门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "item_no", title = "货号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "item_name", title = "品名", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "sale_qty", title = "销售数量", width = 70, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "sale_amt", title = "销售金额", width = 70, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "stock_qty", title = "门店库存", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=8, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "supcust_no", title = "供应商", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=11, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "sup_name", title = "供应商名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=12, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "item_clsno", title = "类别编码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=13, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=14, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptBranchSalesStockAnaylize",  field = "purchase_spec", title = "进货规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex=15, editable = "", operId = "" }
            };


            // A new list is created on every call, so the caller owns the returned instance and
            // can modify it freely.
            return list;

        }
    }
}
