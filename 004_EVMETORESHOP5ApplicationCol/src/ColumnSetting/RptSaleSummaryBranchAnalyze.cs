/*
 * Builds the fixed grid column layout for the store sales summary analysis report. Each column is
 * one t_sys_grid_column_setting, and every entry carries the flag RptSaleSummaryBranchAnalyze. Get
 * creates all nineteen entries in a single collection initializer and returns them. Nothing is
 * read from outside, no state is kept between calls, and no call order is needed. The columns are
 * two store key columns followed by three blocks of figures, and groupId 0, 1 and 2 tells the
 * blocks apart.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店销售汇总分析
    /// </summary>
    public class RptSaleSummaryBranchAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list with newly constructed entries on every call. A caller can
        /// therefore reorder, hide or edit columns in the list it receives without changing what
        /// the next call returns. The method takes no arguments, so empty, null or duplicate input
        /// cannot reach it, and it yields the same nineteen columns each time.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "branch_no", title = "门店编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "branch_name", title = "门店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "",cellCss="ggCss" },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "sale_amt", title = "销售", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "",groupId=0 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "sale_profit", title = "利润", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" , groupId = 0,cellCss ="ggCss"},

                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_amt", title = "销售", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_profit", title = "利润", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "m2m_inc_percent", title = "增长率", width = 80, align = "center", halign = "center", formatter = "incLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "",groupId = 1,cellCss ="ggCss" },

                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_amt", title = "销售", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_profit", title = "利润", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBranchAnalyze", field = "y2y_inc_percent", title = "增长率", width = 80, align = "center", halign = "center", formatter = "incLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2,cellCss ="ggCss" }

            };
            // The list is returned as built; no sorting by orderIndex or groupId happens here.
            return list;
        }
    }
}
