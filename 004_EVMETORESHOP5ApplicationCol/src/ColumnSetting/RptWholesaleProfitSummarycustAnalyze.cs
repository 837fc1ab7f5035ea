/*
 * Supplies the grid columns for a wholesale profit summary broken down by customer, using
 * supcust_no and sup_name headed as customer code and name. Get returns a new list of six entries
 * flagged "RptWholesaleProfitSummarycustAnalyze".
 */
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptWholesaleProfitSummarycustAnalyze : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The layout follows the by-branch one, with the same orderIndex values 0, 1, 3, 4, 5,
            // 8 and the same cellCss "ggCss" on the second and fourth columns. However, real_qty,
            // send_qty and sub_amt are right-aligned here, while profit_perrate stays centred.
            // Widths also differ; for example, real_qty is 90 here against 100 in the by-branch
            // layout.
            var list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarycustAnalyze",  field = "supcust_no", title = "客户编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", operId = "", orderIndex = 0,editable = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarycustAnalyze",  field = "sup_name", title = "客户名称", width =120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", operId = "" , orderIndex =1,editable = "",cellCss = "ggCss"},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarycustAnalyze",  field = "real_qty", title = "批发数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "",  hidden = "0", checkbox = "", isPrint = "1", styler = "", operId = "",orderIndex=3,editable = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarycustAnalyze",  field = "send_qty", title = "批发赠送数量", width = 120, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", editable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=4,operId = "",cellCss = "ggCss"},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarycustAnalyze",  field = "sub_amt", title = "批发金额", width = 130, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=5,operId = "", editable = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarycustAnalyze",  field = "profit_perrate", title = "毛利率", width =100, align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=8,operId = "", editable = ""}
              
            };


            // Returns a fresh list on each call, owned by the caller.
            return list;

        }
    }
}
