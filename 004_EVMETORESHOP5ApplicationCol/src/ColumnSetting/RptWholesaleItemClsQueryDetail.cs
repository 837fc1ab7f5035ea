/*
 * Supplies the column layout for the wholesale item-class detail report grid. Get builds a new
 * list of t_sys_grid_column_setting rows, one per grid column, and every row carries the flag
 * value RptWholesaleItemClsQueryDetail. Each row names the data field it binds to, a header title,
 * a width, its cell and header alignment, an optional formatter key, and string switches for
 * sorting, hiding, checkbox and printing. Nothing is cached or kept between calls, so each call
 * allocates fresh objects and a caller that edits the returned rows does not change what the next
 * call returns.
 */
using System;
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting {
    /// <summary>
    /// Implements IColumnSettings with no fields and no constructor, so Get is the only behaviour
    /// and it holds no state of its own.
    /// </summary>
    public class RptWholesaleItemClsQueryDetail : IColumnSettings {
        /// <summary>
        /// The list is written in ascending orderIndex, but the indexes skip 15, 20, 23 to 27 and
        /// 29 to 32. List position and orderIndex therefore agree only up to c_item_subno (position
        /// 14, orderIndex 14). From item_size on they drift apart: item_size sits at position 15
        /// with orderIndex 16, and the last row, item_brandname, sits at position 29 with
        /// orderIndex 40.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // Most rows are visible and printable, with hidden "0" and isPrint "1". The last three
            // rows, item_englishname, item_brand and item_brandname, set hidden "1" together with
            // isPrint "0", so these hidden columns are also left out of print. Only item_clsno,
            // work_date, send_qty and item_brand set sortable "1". item_englishname leaves
            // sortable and checkbox as empty strings, and work_date leaves checkbox empty, so code
            // reading these switches can meet "0", "1" or "". Numeric columns (real_qty,
            // large_qty, send_qty, profit_per) are right-aligned and use the qty or profitRate
            // formatter keys, while dates use the date key. The widths written as Int32.Parse of a
            // literal string evaluate to the plain integers 120, 110, 90 and 120 on every call.
            var list = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "sheet_no",title = "单号",width = 140,align = "left",halign = "center",formatter = "sheetNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "trans_name",title = "交易类型",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =1,editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "supcust_no",title = "客户编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =2,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "sup_name",title = "客户名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =3,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "supcust_clsno",title = "客户区域编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =4,editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "supclsno_name",title = "客户区域名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =5,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_clsno",title = "类别编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =6,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_clsname",title = "类别名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =7,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "branch_no",title = "仓库编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =8,editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_no",title = "货号",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =9,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_name",title = "品名",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =10,editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_subno",title = "自编码",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =11,editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "c_item_no",title = "成分货号",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =12,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "c_item_name",title = "成分品名",width = Int32.Parse("120"),align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =13,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "c_item_subno",title = "成分自编码",width = Int32.Parse("110"),align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =14,editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_size",title = "规格",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =16,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "unit_no",title = "单位",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =17,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "real_qty",title = "数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =18,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "large_qty",title = "箱数",width = Int32.Parse("90"),align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =19,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "oper_date",title = "做单日期",width = 80,align = "left",halign = "center",formatter = "date",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =21,editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "work_date",title = "审核日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 22, editable = "", operId = "" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "send_qty",title = "赠送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =28, editable = "", operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "master_memo",title = "单据备注", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =33, editable = "",operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "detail_memo",title = "明细备注", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =34, editable = "", operId ="" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "order_man",title = "业务员",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =35,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "branch_name",title = "仓库名称",width = Int32.Parse("120"),align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =36,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail", field = "profit_per",title = "毛利率",width = 90,align = "right",halign = "center",formatter = "profitRate",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex =37,editable = "",operId =""},

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_englishname",title = "商品英文名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 38, editable = "", operId = "" },

new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_brand",title = "品牌编码",width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 39, editable = "", operId = "" },

 new t_sys_grid_column_setting{flag = "RptWholesaleItemClsQueryDetail",field = "item_brandname",title = "品牌名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "1",checkbox = "0",isPrint = "0",styler = "",orderIndex =40,editable = "",operId =""}

            };
            // The list is returned as built, without sorting or filtering, so the caller gets
            // these 30 rows in exactly the order written.
            return list;
        }
    }
}
