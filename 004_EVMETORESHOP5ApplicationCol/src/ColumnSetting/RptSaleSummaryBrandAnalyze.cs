/*
 * Builds the fixed grid column layout for the sales summary brand analysis report, flagging every
 * entry RptSaleSummaryBrandAnalyze. Get creates nineteen entries in one collection initializer and
 * returns them without reading or keeping any state. From sale_amt onward the field names, titles,
 * widths, formatters, groupId values and cellCss placement match the store summary layout column
 * for column. Only the two leading key columns differ: here they hold the brand code and brand
 * name.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售汇总品牌分析
    /// </summary>
    public class RptSaleSummaryBrandAnalyze : IColumnSettings
    {
        /// <summary>
        /// Each call constructs a fresh list and fresh entries, so edits a caller makes to the
        /// result stay local to that caller. The method has no parameters and cannot fail on input;
        /// it returns the same nineteen columns each time.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The two brand key columns set no groupId and are the only ones apart from sale_amt
            // with sortable "1". Three metric blocks follow. The unprefixed block has groupId 0
            // and five columns: sales, share, volume, profit and gross margin. The m2m_ block has
            // groupId 1 and the y2y_ block has groupId 2. Each of those two blocks adds an
            // inc_percent growth column at its end, making six columns apiece, and each ends on a
            // cellCss "ggCss" column. item_brandname and sale_profit_percent carry the same
            // "ggCss" value as the ends of the first two runs. orderIndex runs 0, 1, 2 over the
            // first three columns, and the other sixteen all share 3.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "item_brand", title = "品牌编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "item_brandname", title = "品牌名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" ,cellCss ="ggCss"},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "sale_amt", title = "销售", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" ,groupId = 0},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" , groupId = 0},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" , groupId = 0},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "sale_profit", title = "利润", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" , groupId = 0},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" , groupId = 0,cellCss ="ggCss"},

                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_amt", title = "销售", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_profit", title = "利润", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "m2m_inc_percent", title = "增长率", width = 80, align = "center", halign = "center", formatter = "incLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" ,groupId = 1,cellCss ="ggCss"},

                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_amt", title = "销售", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2},
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_profit", title = "利润", width = 110, align = "center", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting { flag = "RptSaleSummaryBrandAnalyze", field = "y2y_inc_percent", title = "增长率", width = 80, align = "center", halign = "center", formatter = "incLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 ,cellCss ="ggCss"}

            };
            // The list goes back in declaration order, which is the only sequence that separates
            // the sixteen columns sharing orderIndex 3.
            return list;
        }
    }
}
