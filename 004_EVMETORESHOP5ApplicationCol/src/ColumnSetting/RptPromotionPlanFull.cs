/*
 * Builds a fixed grid column layout for one report. Get returns a list of
 * t_sys_grid_column_setting rows, and each row binds a data field name to a heading, a width and
 * an orderIndex. Some rows also set an alignment, a named formatter, or sortable, hidden and
 * isPrint switches. The class implements IColumnSettings, so callers get this layout through Get
 * alone. The only state is the constant flag, which is stamped into each row, so the call needs no
 * setup and can be repeated in any order.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{    
    /// <summary>
    /// 直接传字段 “字段宽度” 以及 “中文” 即可 "entity","value","text","title","width","align","order","hidden"
    /// </summary>
    public class RptPromotionPlanFull : IColumnSettings
    {
        /// <summary>
        /// Holds the same text as the class name. Get copies it into every one of the 32 rows, so
        /// all columns from this class share one flag, and editing it here renames the whole set at
        /// once.
        /// </summary>
        private readonly string flag = "RptPromotionPlanFull";  //报表DataSorce 标识

        /// <summary>
        /// Creates new setting objects and a new list on every call. A caller that edits the
        /// returned list or its rows does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Here orderIndex runs from 0 to 31 and matches each row's list position: plan_no is 0
            // and except_item is 31. Inserting a column in the middle therefore means renumbering
            // the rows after it. Numeric threshold and reward columns are right aligned and use
            // the "amount" or "qty" formatter. The scope columns from send_gift onward are
            // centered, set sortable to "0" and name their own formatter. plan_desc is the only
            // row with hidden "1" and isPrint "0". Any property a row leaves unset keeps the
            // entity's own initial value.
            List<t_sys_grid_column_setting> gcsList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = flag, field = "plan_no", title = "方案编号", width = 140,formatter= "sheetNo",orderIndex = 0 },
                new t_sys_grid_column_setting() {flag = flag, field = "plan_name", title = "方案名称", width = 200 , orderIndex = 1},
                new t_sys_grid_column_setting() {flag = flag, field = "plan_desc", title = "促销方案摘要",hidden="1", isPrint="0", width = 200 ,orderIndex = 2},
                new t_sys_grid_column_setting() {flag = flag, field = "approve_flag", title = "方案状态", width = 70,  align = "center" ,orderIndex = 3},
                new t_sys_grid_column_setting() {flag = flag, field = "rule_no", title = "促销类型", width = 170, formatter= "ruleNo" ,orderIndex = 4},
                new t_sys_grid_column_setting() {flag = flag, field = "range_flag", title = "促销范围", width = 80 , formatter = "range" ,orderIndex = 5},
                //新增
                new t_sys_grid_column_setting() {flag = flag, field = "parstop", title = "是否已终止" , width = 90  ,  align = "center" ,orderIndex = 6},
                new t_sys_grid_column_setting() {flag = flag, field = "item_no", title = "货号" , width = 120 ,orderIndex = 7},
                new t_sys_grid_column_setting() {flag = flag, field = "item_subno", title = "自编码" , width = 100 ,orderIndex = 8},
                new t_sys_grid_column_setting() {flag = flag, field = "item_name", title = "品名" , width = 130 ,orderIndex = 9},
                new t_sys_grid_column_setting() {flag = flag, field = "cls_no", title = "类别" , width = 90 ,orderIndex = 10},
                new t_sys_grid_column_setting() {flag = flag, field = "item_clsname", title = "类别名称" , width = 100,orderIndex = 11 },
                new t_sys_grid_column_setting() {flag = flag, field = "brand_no", title = "品牌" , width = 90,orderIndex = 12 },
                new t_sys_grid_column_setting() {flag = flag, field = "item_brandname", title = "品牌名称" , width = 100 ,orderIndex = 13},
                 new t_sys_grid_column_setting(){ flag = flag, field = "amt", title = "买满金额", width = 90, formatter = "amount" , align = "right",orderIndex = 14 },
                 new t_sys_grid_column_setting(){ flag = flag, field = "qty", title = "买满数量", width = 90, formatter = "qty" , align = "right" , orderIndex = 15},
                 new t_sys_grid_column_setting(){ flag = flag, field = "ex_amt", title = "增加金额", width = 90, formatter = "amount" , align = "right",orderIndex = 16 },
                 new t_sys_grid_column_setting(){ flag = flag, field = "ex_amt_dec", title = "减少金额", width = 90, formatter = "amount" , align = "right",orderIndex = 17 },
                 new t_sys_grid_column_setting(){ flag = flag, field = "ex_qty", title = "赠送数量", width = 90, formatter = "amount" , align = "right",orderIndex = 18 },
                 new t_sys_grid_column_setting(){ flag = flag, field = "limit", title = "限制赠送数量", width = 90, formatter = "qty" , align = "right" , orderIndex = 19},
                 new t_sys_grid_column_setting(){ flag = flag, field = "limit_amt", title = "限制赠送金额", width = 100, formatter = "amount" , align = "right" ,orderIndex = 20},
                 new t_sys_grid_column_setting() {flag = flag, field = "send_gift", title = "赠送商品范围", width = 120,align = "center", sortable = "0",  formatter = "sendGift",orderIndex = 21 },
                 //新增
                 new t_sys_grid_column_setting() {flag = flag, field = "must_buy", title = "必购商品范围", width = 120, align = "center", sortable = "0", formatter = "mustBuy" ,orderIndex = 22 },
                 new t_sys_grid_column_setting() {flag = flag, field = "send_cert", title = "赠送礼券范围", width = 120 ,align = "center", sortable = "0", formatter = "sendCert" ,orderIndex = 23},
                 new t_sys_grid_column_setting() {flag = flag, field = "send_package", title = "赠送大礼包范围", width = 120,align = "center", sortable = "0",  formatter = "sendPackage" ,orderIndex = 24},
                 //新增
                 new t_sys_grid_column_setting() {flag = flag, field = "begin_date", title = "开始日期", width = 75, formatter = "date" ,orderIndex = 25},
                 new t_sys_grid_column_setting() {flag = flag, field = "end_date", title = "结束日期", width = 75, formatter = "date" ,orderIndex = 26},
                 new t_sys_grid_column_setting() {flag = flag, field = "begin_time", title = "开始时段" , width = 65 ,orderIndex = 27},
                 new t_sys_grid_column_setting() {flag = flag, field = "end_time", title = "结束时段" , width = 65 ,orderIndex = 28},
                 new t_sys_grid_column_setting() {flag = flag, field = "branch", title = "促销分店范围", width = 90,align = "center", sortable = "0",  formatter = "branch" ,orderIndex = 29},
                 new t_sys_grid_column_setting() {flag = flag, field = "vip_type", title = "促销会员范围", width = 90,align = "center", sortable = "0",  formatter = "vipType"  ,orderIndex = 30},
                //新增不参加的商品范围
                 new t_sys_grid_column_setting() {flag = flag, field = "except_item", title = "不参与商品范围", width = 120,align = "center", sortable = "0",  formatter = "exceptItem" ,orderIndex = 31},
            };
            // The rows come back in declaration order; nothing here sorts them by orderIndex or
            // removes any.
            return gcsList;
        }
    }
}
