/*
 * Builds the default print-grid columns for the category stock analysis report. Get returns a new
 * list of six PrintGridColumnDTO entries: category code and name followed by cost price, stock
 * quantity, stock amount and amount excluding tax.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation with a single Get method.
    /// </summary>
    public class RptStockQueryClsAnalyze : IPrintSettings
    {

        /// <summary>
        /// 类别库存分析 RptStockQueryClsAnalyze
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The key pair here is item_clsno and item_clsname, the same fields the adjustment
            // category report uses. That report titles item_clsno 类别 rather than 类别编码 and gives it
            // a different width.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                     // orderIndex is 0 to 4 for the first five columns and 40 for nottax_amt, so
                     // sorting leaves the tax-excluded amount at the end. All columns set sum "0".
                     temp_no = -1M, field = "item_clsno", title = "类别编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "item_clsname", title = "类别名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "cost_price", title = "成本价", hidden = false, width = 100, orderIndex = 2, align = "right", halign = "center", formatter = "amount", sum = "0"
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "stock_qty", title = "库存数量", hidden = false, width = 120, orderIndex = 3, align = "right", halign = "center", formatter = "qty", sum = "0"
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "stock_amt", title = "库存金额", hidden = false, width = 150, orderIndex = 4, align = "right", halign = "center", formatter = "amount", sum = "0"
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "nottax_amt", title = "不含税库存金额", hidden = false, width = 150, orderIndex = 40, align = "right", halign = "center", formatter = "amount", sum = "0"
                }
            };

            // Returns the new list without further filtering.
            return ret;
        }
    }
}
