/*
 * Defines the print columns for the branch sales summary. Get returns twelve visible entries: the
 * branch code and name, then quantity and amount pairs for sales, returns and gifts, a quantity
 * and amount subtotal, and the quantity and amount shares. Quantity columns use the qty formatter
 * and the other figures use amount, all right-aligned under centered headers.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 报表打印设置  分店销售汇总
    /// </summary>
    public class RptSaleAnalysisBranchSumNoGroup: IPrintSettings
    {
        /// <summary>
        /// 获取分店销售汇总表字段
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // temp_no and sum are not set, so they keep the DTO defaults. orderIndex runs 1
            // through 12 in list order. The share columns qty_proportion and amt_proportion use
            // the amount formatter, not percent. The subtotal columns are 80 wide, against 100 for
            // the other figures.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1 },
                new PrintGridColumnDTO() { field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2 },
                new PrintGridColumnDTO() { field = "sale_qty", title = "销售数量", width = 100, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 3 },
                new PrintGridColumnDTO() { field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 4 },
                new PrintGridColumnDTO() { field = "ret_qty", title = "退货数量", width = 100, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 5 },
                new PrintGridColumnDTO() { field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 6 },
                new PrintGridColumnDTO() { field = "giv_qty", title = "赠送数量", width = 100, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 7 },
                new PrintGridColumnDTO() { field = "giv_amt", title = "赠送金额", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 8 },
                new PrintGridColumnDTO() { field = "sum_qty", title = "数量小计", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 9 },
                new PrintGridColumnDTO() { field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 10 },
                new PrintGridColumnDTO() { field = "qty_proportion", title = "数量占比", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 11 },
                new PrintGridColumnDTO() { field = "amt_proportion", title = "金额占比", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 12 }
            };
            // Each call returns a freshly built list in declaration order.
            return ret;
        }
    }
}
