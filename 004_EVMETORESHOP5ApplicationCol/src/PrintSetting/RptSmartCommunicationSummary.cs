/*
 * Builds the default print-grid columns for the member smart-communication summary report. Get
 * returns a new list of ten PrintGridColumnDTO entries, with orderIndex 0 to 9 following list
 * order.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless IPrintSettings implementation; its single Get method returns the same layout on
    /// every call.
    /// </summary>
    public class RptSmartCommunicationSummary : IPrintSettings
    {

        /// <summary>
        /// 会员智慧沟通统计 RptSmartCommunicationSummary
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Reuses the salesperson and group columns of the detail report, including the hidden
            // 280-wide group_no. It drops member-level fields and instead adds oper_date and a set
            // of count columns.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // Identity columns are left-aligned. The three conchance counts and
                    // month_salevip use the qty formatter, and rate uses percent, all
                    // right-aligned. oper_date is centered but has an empty formatter, unlike
                    // visit_date in the detail report.
                    temp_no = -1M, field = "sale_id", title = "营销员编码", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 0
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "sale_name", title = "营销员姓名", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "oper_date", title = "生成日期", width = 80, align = "center", halign = "center", formatter = "", hidden = false, orderIndex = 2
                },new PrintGridColumnDTO() {
                    temp_no = -1M, field = "group_no", title = "个性组编码", width = 280, align = "left", halign = "center", formatter = "", hidden = true, orderIndex = 3
                }, new PrintGridColumnDTO() {
                    temp_no = -1M, field = "group_name", title = "个性组名称", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "conchance_done", title = "已沟通会员数", width = 90, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 5
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "conchance_wait", title = "待沟通会员数", width = 90, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 6
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "conchance_num", title = "计划沟通会员数", width = 100, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 7
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "rate", title = "完成率", width = 70, align = "right", halign = "center", formatter = "percent", hidden = false, orderIndex = 8
                },  
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "month_salevip", title = "本月返店会员数", width = 100, align = "right", halign = "center", formatter = "qty", hidden = false, orderIndex = 9
                }
            };

            // Returns the new list; sum is not set, so it stays at the DTO default.
            return ret;
        }
    }
}
