/*
 * Builds the column layout for a report that pairs plan header fields with several other groups of
 * columns. These include category columns, buy-threshold amount and quantity, and a discount or
 * special price column using the "rate" formatter. Brand, date, branch, member and excluded-item
 * columns follow. Get returns 19 t_sys_grid_column_setting rows through IColumnSettings, each
 * stamped with the constant flag. Nothing else is stored between calls.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{    
    /// <summary>
    /// 直接传字段 “字段宽度” 以及 “中文” 即可 "entity","value","text","title","width","align","order","hidden"
    /// </summary>
    public class RptPromotionPlanMixed : IColumnSettings
    {
        /// <summary>
        /// Holds the same text as the class name and is copied into all 19 rows, so changing it
        /// moves the whole set to a new flag.
        /// </summary>
        private readonly string flag = "RptPromotionPlanMixed";  //报表DataSorce 标识

        /// <summary>
        /// Allocates new rows and a new list per call, so the caller owns what it receives.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex is not contiguous: it runs 0 to 5, then 9 and 10 for the category
            // columns, then 13 to 23. From cls_no on it therefore differs from list position. Keep
            // a new column's orderIndex within this numbering. plan_desc carries hidden "1" and
            // isPrint "0". item_brand and the scope columns are centered with sortable "0".
            List<t_sys_grid_column_setting> gcsList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = flag, field = "plan_no", title = "方案编号", width = 140,formatter= "sheetNo",orderIndex = 0 },
                new t_sys_grid_column_setting() {flag = flag, field = "plan_name", title = "方案名称", width = 200,orderIndex = 1 },
                new t_sys_grid_column_setting() {flag = flag, field = "plan_desc", title = "促销方案摘要",hidden="1", isPrint="0" , width = 200,orderIndex = 2,},
                new t_sys_grid_column_setting() {flag = flag, field = "approve_flag", title = "方案状态", width = 70,  align = "center",orderIndex = 3 },
                new t_sys_grid_column_setting() {flag = flag, field = "rule_no", title = "促销类型", width = 170,formatter= "ruleNo",orderIndex = 4 },
                new t_sys_grid_column_setting() {flag = flag, field = "range_flag", title = "促销范围", width = 80, formatter = "range" ,orderIndex = 5},
                //新增
                new t_sys_grid_column_setting() {flag = flag, field = "cls_no", title = "类别" , width = 90 ,orderIndex = 9},
                new t_sys_grid_column_setting() {flag = flag, field = "item_clsname", title = "类别名称" , width = 100 ,orderIndex = 10},
                 new t_sys_grid_column_setting(){ flag = flag, field = "amt", title = "买满金额", width = 90 , align = "right", formatter = "amount" ,orderIndex = 13},
                 new t_sys_grid_column_setting(){ flag = flag, field = "qty", title = "买满数量", width = 90 , align = "right", formatter = "qty" ,orderIndex = 14},
                 new t_sys_grid_column_setting(){ flag = flag, field = "rate", title = "折扣/特价", width = 90 , align = "right", formatter = "rate" ,orderIndex = 15},
                 new t_sys_grid_column_setting() {flag = flag, field = "item_brand", title = "品牌条件范围", width = 90 ,align = "center", sortable = "0", formatter = "itemBrand",orderIndex = 16 },
                 new t_sys_grid_column_setting() {flag = flag, field = "begin_date", title = "开始日期", width = 75, formatter = "date" ,orderIndex =17 },
                 new t_sys_grid_column_setting() {flag = flag, field = "end_date", title = "结束日期", width = 75, formatter = "date" ,orderIndex = 18},
                 new t_sys_grid_column_setting() {flag = flag, field = "begin_time", title = "开始时段" , width = 65 ,orderIndex = 19 },
                 new t_sys_grid_column_setting() {flag = flag, field = "end_time", title = "结束时段" , width = 65 ,orderIndex = 20},
                 new t_sys_grid_column_setting() {flag = flag, field = "branch", title = "促销分店范围", width = 90,align = "center", sortable = "0",  formatter = "branch" ,orderIndex = 21 },
                 new t_sys_grid_column_setting() {flag = flag, field = "vip_type", title = "促销会员范围", width = 90,align = "center", sortable = "0",  formatter = "vipType" ,orderIndex = 22 },
                 new t_sys_grid_column_setting() {flag = flag, field = "except_item", title = "不参与商品范围", width = 120,align = "center", sortable = "0",  formatter = "exceptItem",orderIndex = 23 },
            };
            // Returned in declaration order; orderIndex is not applied here.
            return gcsList;
        }
    }
}
