/*
 * Describes the columns of a batch expiry stock report that lists, per branch and item, the batch
 * number, production and expiry dates, remaining days and quantities. Get returns a new list of
 * twelve t_sys_grid_column_setting entries flagged "RptStockValid". They are ordered by orderIndex
 * 0 to 11 with no gaps, so index and list position agree here.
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
    /// Implements IColumnSettings without fields, so Get depends on nothing but its own literals.
    /// </summary>
    public class RptStockValid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Sortability is set per column: the branch, item and category codes and the two date
            // fields use "1", while names, batch number, remaining days and quantities use "0".
            // The category code and name carry hidden "1" and isPrint "0", so they are neither
            // shown nor printed. The batch and date columns use their own formatter keys,
            // "voucher_no", "dateNotBySetting" and "outOfDate", and leave checkbox as an empty
            // string. These keys are plain strings, so a renamed formatter would not be caught at
            // compile time. save_days is left-aligned with no formatter, while stock_qty and
            // real_qty are right-aligned with "qty".
            var list = new List<t_sys_grid_column_setting>()
            { 
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "item_no", title = "货号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex=4, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex=5, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "voucher_no", title = "批次号", width = 103, align = "left", halign = "center", formatter = "voucher_no", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "produce_date", title = "生产日期", width = 103, align = "left", halign = "center", formatter = "dateNotBySetting", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=7, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "valid_date", title = "有效日期", width = 103, align = "left", halign = "center", formatter = "outOfDate", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=8, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "save_days", title = "剩余天数", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=9, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "stock_qty", title = "结存库存", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=10, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptStockValid",  field = "real_qty", title = "入库数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=11, editable = "", operId = "" }
              
            };

            // Each call builds a separate list, so edits by one caller never leak into another.
            return list;

        }
    }
}
