/*
 * Supplies the default column layout for the grid keyed "RptPromotionPlanFullMixed", keeping the
 * key in one private field and copying it into each row. Get builds a new list of twenty-six
 * t_sys_grid_column_setting rows. Each row sets only what that column needs and inherits the rest
 * from the entity's own initialization. The rows run from plan identity through class, threshold
 * and limit values and range columns, then dates, time slots, branch, member and excluded-item
 * ranges. orderIndex is not contiguous: it skips 6 to 8 and 11 to 12 and gives 20 to two rows, so
 * list position and orderIndex do not match one for one.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; the readonly key below is its only state.
    /// </summary>
    public class RptPromotionPlanFullMixed: IColumnSettings
    {
        /// <summary>
        /// Holds the grid key once, so every row below reads the same string from here rather than
        /// repeating a literal.
        /// </summary>
        private readonly string flag = "RptPromotionPlanFullMixed";

        /// <summary>
        /// Allocates the list and every row on each call; callers get their own copy and can change
        /// it without affecting later results.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Properties not named in a row keep the entity's initial values. plan_desc is the
            // only row that sets isPrint and hidden, giving "0" and "1", the reverse of the "1"
            // and "0" pair the earlier files spell out for every column.
            var list = new List<t_sys_grid_column_setting>()
            {
            new t_sys_grid_column_setting
                {
                    // Inside the object initializer, the left-hand flag refers to the new row's
                    // property and the right-hand flag to this class's field. Each row is
                    // therefore tagged "RptPromotionPlanFullMixed".
                    flag = flag,
                    field = "plan_no",
                    title = "方案编号",
                    width = 140,
                    formatter = "sheetNo",
                    orderIndex = 0
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "plan_name",
                    title = "方案名称",
                    width = 200,
                    orderIndex = 1
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "plan_desc",
                    title = "促销方案摘要",
                    width = 200,
                    orderIndex = 2,
                    isPrint = "0",
                    hidden="1"
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "approve_flag",
                    title = "方案状态",
                    width = 70,
                    align = "center",
                    orderIndex = 3
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "rule_no",
                    title = "促销类型",
                    width = 170,
                    formatter = "ruleNo",
                    orderIndex = 4
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "range_flag",
                    title = "促销范围",
                    width = 80,
                    formatter = "range",
                    orderIndex = 5
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "cls_no",
                    title = "类别",
                    width = 90,
                    orderIndex = 9
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "item_clsname",
                    title = "类别名称",
                    width = 100,
                    orderIndex = 10
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "amt",
                    title = "买满金额",
                    width = 90,
                    formatter = "amount",
                    align = "right",
                    orderIndex = 13
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "qty",
                    title = "买满数量",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 14
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "ex_amt",
                    title = "增加金额",
                    width = 90,
                    formatter = "amount",
                    align = "right",
                    orderIndex = 15
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "ex_amt_dec",
                    title = "减少金额",
                    width = 90,
                    formatter = "amount",
                    align = "right",
                    orderIndex = 16
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "ex_qty",
                    title = "赠送数量",
                    width = 90,
                    formatter = "amount",
                    align = "right",
                    orderIndex = 17
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "limit",
                    title = "限制赠送数量",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 18
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "limit_amt",
                    title = "限制赠送金额",
                    width = 100,
                    formatter = "amount",
                    align = "right",
                    orderIndex = 19
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "item_brand",
                    title = "品牌条件范围",
                    width = 110,
                    align = "center",
                    sortable = "0",
                    formatter = "itemBrand",
                    orderIndex = 20
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "send_gift",
                    title = "赠送商品范围",
                    width = 120,
                    align = "center",
                    sortable = "0",
                    formatter = "sendGift",
                    orderIndex = 20
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "must_buy",
                    title = "必购商品范围",
                    width = 120,
                    align = "center",
                    sortable = "0",
                    formatter = "mustBuy",
                    orderIndex = 21
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "send_cert",
                    title = "赠送礼券范围",
                    width = 120,
                    align = "center",
                    sortable = "0",
                    formatter = "sendCert",
                    orderIndex = 22
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "begin_date",
                    title = "开始日期",
                    width = 75,
                    formatter = "date",
                    orderIndex = 23
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "end_date",
                    title = "结束日期",
                    width = 75,
                    formatter = "date",
                    orderIndex = 24
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "begin_time",
                    title = "开始时段",
                    width = 65,
                    orderIndex = 25
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "end_time",
                    title = "结束时段",
                    width = 65,
                    orderIndex = 26
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "branch",
                    title = "促销分店范围",
                    width = 90,
                    align = "center",
                    sortable = "0",
                    formatter = "branch",
                    orderIndex = 27
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "vip_type",
                    title = "促销会员范围",
                    width = 90,
                    align = "center",
                    sortable = "0",
                    formatter = "vipType",
                    orderIndex = 28
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "except_item",
                    title = "不参与商品范围",
                    width = 120,
                    align = "center",
                    sortable = "0",
                    formatter = "exceptItem",
                    orderIndex = 29
                },
            };
            // Seven range columns, item_brand, send_gift, must_buy, send_cert, branch, vip_type
            // and except_item, share one pattern: centered, sortable "0", and a formatter named
            // like the field in camel case. item_brand and send_gift both carry orderIndex 20, and
            // list position puts item_brand first. Dates use "date" at width 75, the two time-slot
            // columns have no formatter at width 65, and the threshold and limit columns are
            // right-aligned with "amount" or "qty". ex_qty takes "amount" while limit takes "qty".
            return list;
        }
    }
}
