/*
 * Builds the column layout for a report whose headings describe coupon types and counts. Get
 * returns 16 t_sys_grid_column_setting rows, each stamped with the constant flag. The rows pair
 * plan header fields with issue and use counts, usage and deduction ratios, sales and deduction
 * totals, and person counts. Unlike the other layouts here, it has no rule, range, date or scope
 * columns and no hidden row. No other state is kept between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{    
    /// <summary>
    /// 直接传字段 “字段宽度” 以及 “中文” 即可 "entity","value","text","title","width","align","order","hidden"
    /// </summary>
    public class RptPromotionPlanGift : IColumnSettings
    {
        /// <summary>
        /// Holds the same text as the class name; Get writes it into all 16 rows.
        /// </summary>
        private readonly string flag = "RptPromotionPlanGift";  //报表DataSorce 标识

        /// <summary>
        /// Builds new rows and a new list on each call, so edits by a caller do not leak into later
        /// calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex goes from 0 to 3 and then resumes at 5 with gift_type, so from the
            // fifth row on it is one higher than the list position. plan_memo, not plan_desc,
            // supplies the summary, and it is not hidden. Count columns are mostly right aligned,
            // but branchqty, gift_pusecount and gift_unusecount are centered with sortable "0".
            List<t_sys_grid_column_setting> gcsList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = flag, field = "plan_no", title = "方案编号", width = 140,formatter= "sheetNo",orderIndex = 0 },
                new t_sys_grid_column_setting() {flag = flag, field = "plan_name", title = "方案名称", width = 200,orderIndex = 1 },
                new t_sys_grid_column_setting() {flag = flag, field = "plan_memo", title = "方案摘要", width = 200,orderIndex = 2 },
                new t_sys_grid_column_setting() {flag = flag, field = "approve_flag", title = "方案状态", width = 70,  align = "center",orderIndex = 3 },
                //新增
                new t_sys_grid_column_setting() {flag = flag, field = "gift_type", title = "券类型编码", width = 110,  align = "center", sortable = "0",   formatter="gift_type",orderIndex = 5 },
                new t_sys_grid_column_setting() {flag = flag, field = "gift_typename", title = "券类型名称", width = 120,  align = "center", sortable = "0",   formatter="gift_typename",orderIndex = 6 },
                new t_sys_grid_column_setting() {flag = flag, field = "gift_count", title = "发放总数量", width = 90 , align = "right", formatter = "qty" ,orderIndex = 7},
                new t_sys_grid_column_setting() {flag = flag, field = "gift_usecount", title = "使用总数量", width = 90 , align = "right", formatter = "qty" ,orderIndex = 8},
                new t_sys_grid_column_setting() {flag = flag, field = "use_rate", title = "使用率", width = 90 , align = "right", formatter = "qty" ,orderIndex = 9},
                new t_sys_grid_column_setting() {flag = flag, field = "sale_amount", title = "带动销售总额", width = 90 , align = "right", formatter = "amount" ,orderIndex = 10},
                new t_sys_grid_column_setting() {flag = flag, field = "gift_payamount", title = "抵扣总金额", width = 90 , align = "right", formatter = "amount" ,orderIndex = 11},
                new t_sys_grid_column_setting() {flag = flag, field = "ded_rate", title = "抵扣占比", width = 90 , align = "right", formatter = "qty" ,orderIndex = 12},
                new t_sys_grid_column_setting() {flag = flag, field = "branchqty", title = "分店总数", width = 90 , align = "center", sortable = "0",  formatter = "qty" ,orderIndex = 13},
                new t_sys_grid_column_setting() {flag = flag, field = "gift_pcount", title = "发放总人数", width = 100 , align = "right", formatter = "qty" ,orderIndex = 14},
                new t_sys_grid_column_setting() {flag = flag, field = "gift_pusecount", title = "使用总人数", width = 120 , align = "center", sortable = "0",  formatter = "qty" ,orderIndex = 15},
                new t_sys_grid_column_setting() {flag = flag, field = "gift_unusecount", title = "未使用人数", width = 110 , align = "center", sortable = "0",  formatter = "qty" ,orderIndex = 16},
              
            };
            // Returned in declaration order without sorting.
            return gcsList;
        }
    }
}
