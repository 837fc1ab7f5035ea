/*
 * Builds the default print-grid columns for the member smart-communication detail report. Get
 * creates and returns a new list of eleven PrintGridColumnDTO entries, whose orderIndex runs 0 to
 * 10 in list order. It keeps no state between calls.
 */
using EVMETOR.ESHOP5.Application.Core;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless implementation of IPrintSettings whose only member is Get.
    /// </summary>
    public class RptSmartCommunicationDetail : IPrintSettings
    {

        /// <summary>
        /// 会员智慧沟通明细 RptSmartCommunicationDetail
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // group_no is the only column created with hidden true, even though it has the largest
            // width, 280. The group_name column that follows it stays visible. A caller that
            // unhides group_no should expect that width to take effect.
            List<PrintGridColumnDTO> ret = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO() {
                    // Text columns are left-aligned under centered headers. visit_date is the only
                    // centered cell and the only one using the date formatter. visit_status and
                    // buy_flag use formatter keys that equal their own field names, so renaming
                    // either field without the key would break that pairing.
                    temp_no = -1M, field = "sale_id", title = "营销员编码", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 0
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "sale_name", title = "营销员姓名", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 1
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "group_no", title = "个性组编码", width = 280, align = "left", halign = "center", formatter = "", hidden = true, orderIndex = 2
                },new PrintGridColumnDTO() {
                    temp_no = -1M, field = "group_name", title = "个性组名称", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 3
                },new PrintGridColumnDTO() {
                    temp_no = -1M, field = "card_id", title = "会员ID", width = 120, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 4
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "vip_name", title = "会员姓名", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 5
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "visit_content", title = "意见建议", width = 100, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 6
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "visit_way", title = "沟通方式", width = 80, align = "left", halign = "center", formatter = "", hidden = false, orderIndex = 7
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "visit_date", title = "沟通日期", width = 120, align = "center", halign = "center", formatter = "date", hidden = false, orderIndex = 8
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "visit_status", title = "沟通状态", width = 80, align = "left", halign = "center", formatter = "visit_status", hidden = false, orderIndex = 9
                },
                new PrintGridColumnDTO() {
                    temp_no = -1M, field = "buy_flag", title = "返店情况", width = 80, align = "left", halign = "center", formatter = "buy_flag", hidden = false, orderIndex = 10
                }
            };

            // Returns the list with sum left unset on every column, unlike the stock reports in
            // this folder, which pass sum = "0".
            return ret;
        }
    }
}
