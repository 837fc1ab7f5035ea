/*
 * Defines the print columns for the picking analysis summary. Get returns seven visible entries:
 * item number and name; picked, source and difference quantities, which are right-aligned with the
 * qty formatter; and the archived purchase and retail prices, which use the amount formatter.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 报表打印设置  拣货分析统计
    /// </summary>
    public class RptPickingAnalysis: IPrintSettings
    {
        /// <summary>
        /// 获取拣货分析统计表字段
        /// </summary>
        /// <returns></returns>
        public List<PrintGridColumnDTO> Get()
        {
            // temp_no and sum are not set here, so they keep the DTO defaults. orderIndex values
            // are 2, 4, 10, 9, 11, 13 and 14. Because org_realqty (9) is listed after real_qty
            // (10), sorting by orderIndex puts the source quantity before the picked quantity.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>
            {
                new PrintGridColumnDTO() { field = "item_no", title = "货号", width = 103, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 2 },
                new PrintGridColumnDTO() { field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4 },
                new PrintGridColumnDTO() { field = "real_qty", title = "拣货数量", width = 79, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex=10},
                new PrintGridColumnDTO() { field = "org_realqty", title = "源单数量", width = 87, align = "right", halign = "center", formatter = "qty", hidden = false ,orderIndex=9},
                new PrintGridColumnDTO() { field = "diff_qty", title = "差异数量", width = 152, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex=11},
                new PrintGridColumnDTO() { field = "price", title = "档案进价", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false, orderIndex=13},
                new PrintGridColumnDTO() { field = "sale_price", title = "档案零售价", width = 100, align = "right", halign = "center", formatter = "amount", hidden = false,orderIndex=14}
            };
            // Returned in declaration order, unsorted.
            return ret;
        }
    }
}
