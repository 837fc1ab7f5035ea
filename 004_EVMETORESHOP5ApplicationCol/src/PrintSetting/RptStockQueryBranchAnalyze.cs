/*
 * Builds the default print-grid columns for the branch stock analysis report. Get returns a new
 * list of six PrintGridColumnDTO entries: a branch code and name pair followed by cost price,
 * stock quantity, stock amount and amount excluding tax.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation with a single Get method.
    /// </summary>
    public class RptStockQueryBranchAnalyze : IPrintSettings
    {

        /// <summary>
        /// 分店库存分析 RptStockQueryBranchAnalyze
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The first five columns use orderIndex 0 to 4. nottax_amt uses 40, so a sort by
            // orderIndex still places it last, and values 5 to 39 remain free for columns inserted
            // before it.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                     // Every column sets hidden false and sum "0". cost_price uses the amount
                     // formatter here, not price as in the wholesale report.
                     temp_no = -1M, field = "branch_no", title = "分店编码", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "branch_name", title = "分店名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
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

            // Returns the new list; no settings are consulted.
            return ret;
        }
    }
}
