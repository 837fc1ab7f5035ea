/*
 * Supplies the default column layout for the member-type sales summary print grid. Each call to
 * Get builds a new list of PrintGridColumnDTO entries and hands it back through the IPrintSettings
 * contract. The columns start with a type id and name pair. Three parallel blocks of measures
 * follow: unprefixed, m2m_-prefixed and y2y_-prefixed. The blocks reuse the same captions and
 * formatter keys, and the two prefixed blocks each add a growth-rate column. Nothing is kept
 * between calls, so every caller gets its own list to change as it likes.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so any instance returns the same layout and instances are interchangeable.
    /// </summary>
    public class RptSaleSummaryVipTypeAnalyze : IPrintSettings
    {

        /// <summary>
        /// 会员类型销售汇总分析 RptSaleSummaryVipTypeAnalyze
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list has nineteen entries, and from sale_percent onward all sixteen carry
            // orderIndex 3. A sort on orderIndex alone leaves them tied, and only their position
            // in this list tells them apart. For example, sale_percent, m2m_sale_amt and
            // y2y_inc_percent all compare equal on orderIndex.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                     // Every column uses temp_no -1M, centered cell and header alignment, and
                     // hidden false. Captions such as 销售 and 占比 appear three times each, so field
                     // is the only value that separates the plain, m2m_ and y2y_ versions of a
                     // measure. Formatter keys vary by measure: amt for amounts and profit, qty
                     // for counts, percentSymbol for shares, colorLabel for margin and incLabel
                     // for growth.
                     temp_no = -1M, field = "type_id", title = "会员类型编号", width = 120, align = "center", halign = "center", formatter = "", hidden = false, orderIndex = 0
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "type_name", title = "会员类型名称", width = 140, align = "center", halign = "center", formatter = "", hidden = false, orderIndex = 1
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "sale_amt", title = "销售", width = 80, align = "center", halign = "center", formatter = "amt", hidden = false, orderIndex = 2
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "sale_profit", title = "利润", width = 80, align = "center", halign = "center", formatter = "amt", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "m2m_sale_amt", title = "销售", width = 80, align = "center", halign = "center", formatter = "amt", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "m2m_sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "m2m_sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "m2m_sale_profit", title = "利润", width = 80, align = "center", halign = "center", formatter = "amt", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "m2m_sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "m2m_inc_percent", title = "增长率", width = 80, align = "center", halign = "center", formatter = "incLabel", hidden = false, orderIndex = 3
                },
                 new PrintGridColumnDTO() {
                     temp_no = -1M, field = "y2y_sale_amt", title = "销售", width = 80, align = "center", halign = "center", formatter = "amt", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "y2y_sale_percent", title = "占比", width = 80, align = "center", halign = "center", formatter = "percentSymbol", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "y2y_sale_qty", title = "销量", width = 80, align = "center", halign = "center", formatter = "qty", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "y2y_sale_profit", title = "利润", width = 80, align = "center", halign = "center", formatter = "amt", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "y2y_sale_profit_percent", title = "毛利率", width = 80, align = "center", halign = "center", formatter = "colorLabel", hidden = false, orderIndex = 3
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "y2y_inc_percent", title = "增长率", width = 80, align = "center", halign = "center", formatter = "incLabel", hidden = false, orderIndex = 3
                }
            };

            // Returns the new list. sum is never set on these columns, so each keeps whatever
            // default PrintGridColumnDTO gives it.
            return ret;
        }
    }
}
