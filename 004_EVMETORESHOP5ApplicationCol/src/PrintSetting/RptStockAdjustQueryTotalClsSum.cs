/*
 * Builds the default print-grid columns for the adjustment-document category statistics report.
 * Get returns a new list of eight PrintGridColumnDTO entries whose orderIndex values do not follow
 * their list order.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Has no fields; each Get call builds its layout from scratch.
    /// </summary>
    public class RptStockAdjustQueryTotalClsSum : IPrintSettings
    {

        /// <summary>
        /// 调整单类别统计表 RptStockAdjustQueryTotalClsSum
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The list groups quantities before amounts, but orderIndex interleaves them: 0, 1, 5,
            // 7, 9, 6, 8, 10. Sorted by orderIndex the result is category, name, Creal_qty,
            // Csub_amt, Rreal_qty, Rsub_amt, real_qty, sub_amt. That puts each quantity beside its
            // amount. Indexes 2 to 4 are unused.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // The first five entries set hidden false and sum "0" explicitly. The three
                    // amount columns omit both properties and rely on PrintGridColumnDTO defaults,
                    // and they use the amount formatter rather than qty.
                    temp_no = -1M, field = "item_clsno", title = "类别", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "item_clsname", title = "类别名称", hidden = false, width = 103, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "Creal_qty", title = "出库数量", hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "qty", sum = "0"
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "Rreal_qty", title = "入库数量", hidden = false, width = 80, orderIndex = 7, align = "right", halign = "center", formatter = "qty", sum = "0"
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "real_qty", title = "汇总数量", hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "qty", sum = "0"
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "Csub_amt", title = "出库金额", width = 86, align = "right", halign = "center", formatter = "amount", orderIndex = 6
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "Rsub_amt", title = "入库金额", width = 79, align = "right", halign = "center", formatter = "amount", orderIndex = 8
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "sub_amt", title = "汇总金额", width = 79, align = "right", halign = "center", formatter = "amount", orderIndex = 10
                }
            };

            // Returns the assembled list unchanged.
            return ret;
        }
    }
}
