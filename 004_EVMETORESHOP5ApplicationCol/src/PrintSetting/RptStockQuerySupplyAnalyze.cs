/*
 * Builds the default print-grid columns for the supplier stock analysis report. Get returns a new
 * list of six PrintGridColumnDTO entries: supplier code and name followed by cost price, stock
 * quantity, stock amount and amount excluding tax.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation with a single Get method.
    /// </summary>
    public class RptStockQuerySupplyAnalyze : IPrintSettings
    {

        /// <summary>
        /// 供应商库存分析 RptStockQuerySupplyAnalyze
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // supply_no is 100 wide, wider than the 80 used for the code column in the branch,
            // brand and category layouts. The other five columns match those layouts.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                     // orderIndex goes 0 to 4 and then 40 for nottax_amt, keeping it last after
                     // sorting. Each column sets hidden false and sum "0", and the money columns
                     // use the amount formatter.
                     temp_no = -1M, field = "supply_no", title = "供应商编码", hidden = false, width = 100, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
                },
                new PrintGridColumnDTO() {
                     temp_no = -1M, field = "supply_name", title = "供应商名称", hidden = false, width = 120, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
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

            // Returns the new list; no setting alters it.
            return ret;
        }
    }
}
