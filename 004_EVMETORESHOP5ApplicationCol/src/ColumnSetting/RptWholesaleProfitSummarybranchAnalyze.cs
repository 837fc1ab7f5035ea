/*
 * Supplies the grid columns for a wholesale profit summary broken down by branch. Get returns a
 * new list of six t_sys_grid_column_setting entries flagged
 * "RptWholesaleProfitSummarybranchAnalyze", running from branch code and name through quantities
 * and amount to the gross margin rate.
 */
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptWholesaleProfitSummarybranchAnalyze : IColumnSettings
    {
        /// <summary>
        /// Stateless: the returned columns come only from the literals below.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here the quantity, amount and margin columns are centred rather than right-aligned.
            // The amount uses formatter key "amt" and the margin uses "colorLabel". Only
            // branch_name and send_qty set cellCss, to "ggCss". Only the two branch columns are
            // marked sortable; the rest leave sortable empty. orderIndex runs 0, 1, 3, 4, 5, 8.
            var list = new List<t_sys_grid_column_setting>()
            { 
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarybranchAnalyze",  field = "branch_no", title = "门店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", operId = "", orderIndex = 0,editable = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarybranchAnalyze",  field = "branch_name", title = "门店名称", width =140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", operId = "" , orderIndex =1,editable = "",cellCss = "ggCss"},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarybranchAnalyze",  field = "real_qty", title = "批发数量", width = 100, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "",  hidden = "0", checkbox = "", isPrint = "1", styler = "", operId = "",orderIndex=3,editable = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarybranchAnalyze",  field = "send_qty", title = "批发赠送数量", width = 120, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", editable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=4,operId = "",cellCss = "ggCss"},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarybranchAnalyze",  field = "sub_amt", title = "批发金额", width = 120, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "",hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=5,operId = "", editable = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitSummarybranchAnalyze",  field = "profit_perrate", title = "毛利率", width = 100, align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=8,operId = "", editable = ""}
              
            };


            // A new list is made on every call, so the caller owns it.
            return list;

        }
    }
}
