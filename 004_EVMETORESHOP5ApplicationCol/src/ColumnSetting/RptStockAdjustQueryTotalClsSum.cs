/*
 * Gives the grid columns for a stock-adjustment summary totalled by item category. Get returns a
 * new list of five t_sys_grid_column_setting entries flagged "RptStockAdjustQueryTotalClsSum": two
 * category columns, then outgoing, incoming and summed quantities.
 */
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptStockAdjustQueryTotalClsSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike the other layouts, these columns set sortable to "0". item_clsname differs
            // from the rest, with sortable and checkbox left as empty strings and editor set to
            // "span". The orderIndex values are 0, 1, 5, 7 and 9, so the quantity columns keep
            // their relative order but are spaced apart.
            var list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting(){flag = "RptStockAdjustQueryTotalClsSum",  field = "item_clsno", title = "类别",width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", editable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, operId = "" },
                new t_sys_grid_column_setting(){flag = "RptStockAdjustQueryTotalClsSum",  field = "item_clsname", title = "类别名称", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptStockAdjustQueryTotalClsSum",  field = "Creal_qty", title = "出库数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", editable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, operId = "" },
                new t_sys_grid_column_setting(){flag = "RptStockAdjustQueryTotalClsSum",  field = "Rreal_qty", title = "入库数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", editable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=7, operId = "" },
                new t_sys_grid_column_setting(){flag = "RptStockAdjustQueryTotalClsSum",  field = "real_qty", title = "汇总数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", editable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=9, operId = "" } 
            };


            // Returns a fresh list on each call, owned by the caller.
            return list;

        }
    }
}
