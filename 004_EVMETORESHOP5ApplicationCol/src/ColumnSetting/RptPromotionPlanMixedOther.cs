/*
 * Builds the column layout for a report like the one just above, but without its category columns.
 * Get returns 17 t_sys_grid_column_setting rows covering plan header fields, threshold amount and
 * quantity, and the "rate" column. A mixed_range column, the dates, and branch, member and
 * excluded-item scope columns follow. Each row carries the constant flag, and no other state is
 * held.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{    
    /// <summary>
    /// 直接传字段 “字段宽度” 以及 “中文” 即可 "entity","value","text","title","width","align","order","hidden"
    /// </summary>
    public class RptPromotionPlanMixedOther : IColumnSettings
    {
        /// <summary>
        /// Holds the same text as the class name and is written into each of the 17 rows Get
        /// returns.
        /// </summary>
        private readonly string flag = "RptPromotionPlanMixedOther";  //报表DataSorce 标识

        /// <summary>
        /// Every call allocates new rows and a new list, so changes a caller makes do not carry
        /// over.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex runs 0 to 5 for the header rows and then 13 to 23, so amt, the
            // seventh row, has orderIndex 13. mixed_range takes 16, the slot item_brand holds in
            // the category layout. plan_desc is the only row with hidden "1" and isPrint "0".
            List<t_sys_grid_column_setting> gcsList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = flag, field = "plan_no", title = "方案编号", width = 140,formatter= "sheetNo" ,orderIndex = 0},
                new t_sys_grid_column_setting() {flag = flag, field = "plan_name", title = "方案名称", width = 200,orderIndex = 1 },
                new t_sys_grid_column_setting() {flag = flag, field = "plan_desc", title = "促销方案摘要",width = 200 ,hidden="1", isPrint="0",  orderIndex = 2},
                new t_sys_grid_column_setting() {flag = flag, field = "approve_flag", title = "方案状态", width = 70,  align = "center",orderIndex = 3 },
                new t_sys_grid_column_setting() {flag = flag, field = "rule_no", title = "促销类型", width = 170,formatter= "ruleNo",orderIndex = 4 },
                new t_sys_grid_column_setting() {flag = flag, field = "range_flag", title = "促销范围", width = 80 ,formatter = "range",orderIndex = 5},
                new t_sys_grid_column_setting(){ flag = flag, field = "amt", title = "买满金额", width = 90 , align = "right", formatter = "amount",orderIndex = 13 },
                new t_sys_grid_column_setting(){ flag = flag, field = "qty", title = "买满数量", width = 90 , align = "right", formatter = "qty" ,orderIndex = 14},
                new t_sys_grid_column_setting(){ flag = flag, field = "rate", title = "折扣/特价", width = 90 , align = "right", formatter = "rate" ,orderIndex = 15},
                 new t_sys_grid_column_setting() {flag = flag, field = "mixed_range", title = "混合条件范围", width = 110,align = "center", sortable = "0",  formatter = "mixedRange",orderIndex = 16 },
                 new t_sys_grid_column_setting() {flag = flag, field = "begin_date", title = "开始日期", width = 75, formatter = "date" ,orderIndex = 17},
                 new t_sys_grid_column_setting() {flag = flag, field = "end_date", title = "结束日期", width = 75, formatter = "date"  ,orderIndex = 18},
                 new t_sys_grid_column_setting() {flag = flag, field = "begin_time", title = "开始时段" , width = 65  ,orderIndex = 19},
                 new t_sys_grid_column_setting() {flag = flag, field = "end_time", title = "结束时段" , width = 65 ,orderIndex = 20},
                 new t_sys_grid_column_setting() {flag = flag, field = "branch", title = "促销分店范围", width = 90,align = "center", sortable = "0",  formatter = "branch" ,orderIndex = 21},
                 new t_sys_grid_column_setting() {flag = flag, field = "vip_type", title = "促销会员范围", width = 90,align = "center", sortable = "0",  formatter = "vipType" ,orderIndex = 22},
                 new t_sys_grid_column_setting() {flag = flag, field = "except_item", title = "不参与商品范围", width = 120,align = "center", sortable = "0",  formatter = "exceptItem",orderIndex = 23 },
        };
            // Returned in declaration order; no sorting by orderIndex happens here.
            return gcsList;
        }
    }
}
