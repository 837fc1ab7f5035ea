/*
 * Supplies the grid columns for a report of sales money summed by item category and payment
 * method. Get returns a new list of six t_sys_grid_column_setting entries flagged
 * "RptItemClsPayWaySum": category code and name, payment method code and name, then two money
 * columns.
 */
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptItemClsPayWaySum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1 here rather than 0 and runs 1 to 6 with no gaps. sale_money
            // and rmb_money are the only right-aligned columns and both use the "amount" formatter
            // key. Every column is sortable, visible and printable.
            var list = new List<t_sys_grid_column_setting>()
            { 
               new t_sys_grid_column_setting(){flag = "RptItemClsPayWaySum",  field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptItemClsPayWaySum",  field = "item_clsname", title = "类别名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptItemClsPayWaySum",  field = "pay_way", title = "付款方式", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptItemClsPayWaySum",  field = "pay_name", title = "付款方式名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptItemClsPayWaySum",  field = "sale_money", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable = "", operId = "" },
               new t_sys_grid_column_setting(){flag = "RptItemClsPayWaySum",  field = "rmb_money", title = "人民币金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable = "", operId = "" }
            };


            // Each call returns its own freshly built list, so changes made by one caller are not
            // seen by the next.
            return list;

        }
    }
}
