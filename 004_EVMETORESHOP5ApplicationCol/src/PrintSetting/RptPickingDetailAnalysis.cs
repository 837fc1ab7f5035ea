/*
 * Defines the print columns for the picking detail report. Get returns thirteen visible entries:
 * picking sheet number; item number and name; picked, source and difference quantities; the source
 * document number; customer and source branch codes and names; and the archived purchase and
 * retail prices. Quantities use the qty formatter and prices use amount, both right-aligned, and
 * all other columns are left-aligned.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 报表打印设置  拣货分析统计
    /// </summary>
    public class RptPickingDetailAnalysis: IPrintSettings
    {
        /// <summary>
        /// 拣货统计表
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the item archive layouts, temp_no and sum are left at the DTO defaults.
            // orderIndex runs 1 to 13 in the same order as the list, so sorting by it changes
            // nothing. Inserting a column means renumbering every entry after it to keep that
            // property.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { field = "sheet_no", title = "拣货单号", width = 120, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1 },
                new PrintGridColumnDTO() { field = "item_no", title = "货号", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2 },
                new PrintGridColumnDTO() { field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3 },
                new PrintGridColumnDTO() { field = "real_qty", title = "拣货数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 4 },
                new PrintGridColumnDTO() { field = "org_realqty", title = "源单数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 5 },
                new PrintGridColumnDTO() { field = "diff_qty", title = "差异数量", width = 80, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 6 },
                new PrintGridColumnDTO() { field = "voucher_no", title = "源单号", width = 130, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 7 },
                new PrintGridColumnDTO() { field = "customer_no", title = "客户编码", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 8 },
                new PrintGridColumnDTO() { field = "customer_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 9 },
                new PrintGridColumnDTO() { field = "orgbranch_no", title = "源单机构编码", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 10 },
                new PrintGridColumnDTO() { field = "orgbranch_name", title = "源单机构名称", width = 120, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 11 },
                new PrintGridColumnDTO() { field = "price", title = "档案进价", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 12 },
                new PrintGridColumnDTO() { field = "sale_price", title = "档案零售价", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex = 13 }
            };
            // A new list is built per call, so changes a caller makes to it do not carry into the
            // next call.
            return ret;
        }
    }
}
