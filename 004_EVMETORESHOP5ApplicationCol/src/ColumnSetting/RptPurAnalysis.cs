/*
 * Builds the column definitions for the grid whose flag is RptPurAnalysis, a replenishment
 * analysis with 22 columns. The first columns identify the item: major category, category, own
 * code, item number, name, size and unit. Next come brand and main supplier, each as a code column
 * followed by a name column. The rest are right-aligned quantity columns: delivery cycle, purchase
 * spec, current stock, weekly and period sales, in-transit quantity, safety stock, days of stock
 * left to sell, and recommended order quantity. Get is the only member and keeps no state.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 补货分析
    /// </summary>
    public class RptPurAnalysis:IColumnSettings
    {
        /// <summary>
        /// Get takes no input and reads no fields. It creates a new list and new setting objects on
        /// every call and adds them in ascending orderIndex order, from 0 to 23, so sorting by
        /// orderIndex leaves the list unchanged.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // The list's order is the order of the Add calls below. To insert a column, choose its
            // position here and give it an orderIndex between its neighbours' so the two orders
            // still agree.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();


            // Every entry in this file uses RptPurAnalysis as its flag and halign "center". The
            // flag-like properties are strings rather than booleans: sortable "1", hidden "0",
            // checkbox "0" and isPrint "1". A new entry should follow that text form.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "item_clsno0", title = "大类编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 0, editable = "", operId = ""
            });
            // Category code takes orderIndex 1, straight after the major-category code, and is 80
            // wide against that column's 90.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 1, editable = "", operId = ""
            });
            
            // Own code, item number and name each get width 150. That is wider than the 80 to 100
            // used for the short code and size columns around them.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "item_subno", title = "自编码", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 2, editable = "", operId = ""
            });
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "item_no", title = "货号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 3, editable = "", operId = ""
            });
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "item_name", title = "品名", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 4, editable = "", operId = ""
            });
            // Size is the only left-aligned column at width 100. Its formatter is empty, like
            // every text column in this list.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "item_size", title = "规格", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 5, editable = "", operId = ""
            });
            
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 6, editable = "", operId = ""
            });
            
            // Brand takes two adjacent entries: the code at orderIndex 7 with width 80, and the
            // name at orderIndex 8 with width 150.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "item_brand", title = "品牌", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 7, editable = "", operId = ""
            });
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "item_brandname", title = "品牌名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 8, editable = "", operId = ""
            });
            
            // Supplier follows the same code-then-name pattern at orderIndex 9 and 10, with widths
            // 80 and 150.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "main_supcust", title = "主供应商", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 9, editable = "", operId = ""
            });
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "sup_name", title = "供应商名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 10, editable = "", operId = ""
            });
            // From po_cycle on, every column is right-aligned. po_cycle is the only right-aligned
            // column here with an empty formatter; every later one uses "qty".
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurAnalysis", field = "po_cycle", title = "送货周期", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 11, editable = "", operId = ""
            });
            // Purchase spec is the first column with the "qty" formatter string. Each remaining
            // entry in this list uses that same string.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurAnalysis", field = "purchase_spec", title = "进货规格", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 12, editable = "", operId = ""
            });

            
            // stock_qty holds orderIndex 13, and the next entry jumps to 16. The values stay
            // ascending but are not contiguous: 14 and 15 are not used by any entry here.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "stock_qty", title = "当前存量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 13, editable = "", operId = ""
            });
           
            
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "prev_week_saleqty", title = "上周销量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 16, editable = "", operId = ""
            });
            // The header reads four-week daily average, yet the entry uses the same "qty"
            // formatter string as the plain sales counts around it. This list only declares the
            // column; no average is computed here.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurAnalysis", field = "avg_4week_saleqty", title = "四周日均", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 17, editable = "", operId = ""
            });
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "cur_week_saleqty", title = "本周销量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 18, editable = "", operId = ""
            });
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "cur_in_saleqty", title = "本期间销量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 19, editable = "", operId = ""
            });
            // In-transit quantity at orderIndex 20 sits between current-period sales and safety
            // stock.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "route_qty", title = "在途量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 20, editable = "", operId = ""
            });
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "safe_qty", title = "安全库存", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 21, editable = "", operId = ""
            });

            // The days-of-stock-left-to-sell column is declared here only; no value is derived in
            // this file, and it shares the "qty" formatter with the quantity columns.
            list.Add(new t_sys_grid_column_setting
            {
                flag = "RptPurAnalysis", field = "saleDays", title = "可售天数", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 22, editable = "", operId = ""
            });



            // Recommended order quantity is the last entry and holds orderIndex 23, the highest in
            // the list.
            list.Add(new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "recomm_qty", title = "建议订量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1"
                , styler = "", orderIndex = 23, editable = "", operId = ""
            });
            
            // Returns the 22 entries built above. No field keeps a reference to the list, so the
            // caller owns it outright.
            return list;
        }
    }
}
