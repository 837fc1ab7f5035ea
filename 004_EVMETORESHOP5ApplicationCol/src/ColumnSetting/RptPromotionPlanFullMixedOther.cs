/*
 * Builds the grid column layout for another report through IColumnSettings. Get returns a new list
 * of t_sys_grid_column_setting rows stamped with this class's flag. Compared with the layout above
 * that lists items, it has no item, category or brand columns and no gift package column. It adds
 * a mixed_range column with its own "mixedRange" formatter. No state other than the constant flag
 * is kept, so Get can be called at any time.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{    
    /// <summary>
    /// 直接传字段 “字段宽度” 以及 “中文” 即可 "entity","value","text","title","width","align","order","hidden"
    /// </summary>
    public class RptPromotionPlanFullMixedOther : IColumnSettings
    {
        /// <summary>
        /// Matches the class name and is copied into each of the 24 rows Get builds, so the whole
        /// set is tied to this one value.
        /// </summary>
        private readonly string flag = "RptPromotionPlanFullMixedOther";  //报表DataSorce 标识

        /// <summary>
        /// Each call allocates new rows and a new list, so callers can change what they receive
        /// without affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex does not follow list position. The first six rows use 0 to 5, then
            // amt, the seventh row, jumps to 13, and the following rows climb from there. When
            // adding a column, pick its orderIndex from the numbering already in use, not from
            // where the row sits in the list. plan_desc again carries hidden "1" and isPrint "0".
            // The centered scope columns set sortable to "0".
            List<t_sys_grid_column_setting> gcsList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = flag, field = "plan_no", title = "方案编号", width = 140,formatter= "sheetNo" ,orderIndex = 0 },
                new t_sys_grid_column_setting() {flag = flag, field = "plan_name", title = "方案名称", width = 200, orderIndex = 1 },
                new t_sys_grid_column_setting() {flag = flag, field = "plan_desc", title = "促销方案摘要", width = 200,orderIndex = 2, isPrint="0",hidden="1" },
                new t_sys_grid_column_setting() {flag = flag, field = "approve_flag", title = "方案状态", width = 70,  align = "center",orderIndex = 3 },
                new t_sys_grid_column_setting() {flag = flag, field = "rule_no", title = "促销类型", width = 170,formatter= "ruleNo" ,orderIndex = 4 },
                new t_sys_grid_column_setting() {flag = flag, field = "range_flag", title = "促销范围", width = 80, formatter = "range" , orderIndex = 5 },
                 new t_sys_grid_column_setting(){ flag = flag, field = "amt", title = "买满金额", width = 90, formatter = "amount" , align = "right",orderIndex = 13 },
                 new t_sys_grid_column_setting(){ flag = flag, field = "qty", title = "买满数量", width = 90, formatter = "qty" , align = "right" , orderIndex = 14},
                 new t_sys_grid_column_setting(){ flag = flag, field = "ex_amt", title = "增加金额", width = 90, formatter = "amount" , align = "right",orderIndex = 15 },
                 new t_sys_grid_column_setting(){ flag = flag, field = "ex_amt_dec", title = "减少金额", width = 90, formatter = "amount" , align = "right" , orderIndex = 16},
                 new t_sys_grid_column_setting(){ flag = flag, field = "ex_qty", title = "赠送数量", width = 90, formatter = "amount" , align = "right",orderIndex = 17 },
                 new t_sys_grid_column_setting(){ flag = flag, field = "limit", title = "限制赠送数量", width = 90, formatter = "qty" , align = "right" , orderIndex = 18},
                 new t_sys_grid_column_setting(){ flag = flag, field = "limit_amt", title = "限制赠送金额", width = 100, formatter = "amount" , align = "right",orderIndex = 19 },
                 new t_sys_grid_column_setting() {flag = flag, field = "send_gift", title = "赠送商品范围", width = 120,align = "center", sortable = "0",  formatter = "sendGift",orderIndex = 20 },
                 new t_sys_grid_column_setting() {flag = flag, field = "mixed_range", title = "混合条件范围", width = 110,align = "center", sortable = "0",  formatter = "mixedRange" , orderIndex = 20},
                 //新增
                 new t_sys_grid_column_setting() {flag = flag, field = "must_buy", title = "必购商品范围", width = 120, align = "center", sortable = "0", formatter = "mustBuy" ,orderIndex = 21 },
                 new t_sys_grid_column_setting() {flag = flag, field = "send_cert", title = "赠送礼券范围", width = 120 ,align = "center", sortable = "0", formatter = "sendCert",orderIndex = 22 },
                 new t_sys_grid_column_setting() {flag = flag, field = "begin_date", title = "开始日期", width = 75, formatter = "date",orderIndex = 23 },
                 new t_sys_grid_column_setting() {flag = flag, field = "end_date", title = "结束日期", width = 75, formatter = "date",orderIndex = 24 },
                 new t_sys_grid_column_setting() {flag = flag, field = "begin_time", title = "开始时段" , width = 65,orderIndex = 25},
                 new t_sys_grid_column_setting() {flag = flag, field = "end_time", title = "结束时段" , width = 65 , orderIndex = 26},
                 new t_sys_grid_column_setting() {flag = flag, field = "branch", title = "促销分店范围", width = 90,align = "center", sortable = "0",  formatter = "branch",orderIndex = 27 },
                 new t_sys_grid_column_setting() {flag = flag, field = "vip_type", title = "促销会员范围", width = 90,align = "center", sortable = "0",  formatter = "vipType" ,orderIndex = 28},
                //新增不参加的商品范围
                 new t_sys_grid_column_setting() {flag = flag, field = "except_item", title = "不参与商品范围", width = 120,align = "center", sortable = "0",  formatter = "exceptItem",orderIndex = 29 },
             };
            // Returned in declaration order, with no sorting or filtering.
            return gcsList;
        }
    }
}
