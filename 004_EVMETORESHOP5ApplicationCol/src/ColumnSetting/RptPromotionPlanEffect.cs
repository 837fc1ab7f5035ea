/*
 * Supplies the default column layout for the grid keyed "RptPromotionPlanEffect", holding that key
 * once in a private field and copying it into each row. Get builds a new list of sixteen
 * t_sys_grid_column_setting rows, with orderIndex 0 through 15 in list order. Each row sets only
 * the properties that column needs, and everything else keeps whatever the entity type
 * initializes. Plan identity and status columns come first, then counts, amounts and ratios, and
 * the list ends with two count columns marked unsortable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; its only state is the readonly grid key below.
    /// </summary>
    public class RptPromotionPlanEffect: IColumnSettings
    {
        /// <summary>
        /// Single source for the flag value stamped on every row. Being readonly and set at
        /// initialization, it cannot differ between calls to Get.
        /// </summary>
        private readonly string flag = "RptPromotionPlanEffect";

        /// <summary>
        /// Returns a newly built list each call, so callers may modify or reorder the rows without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // These rows omit halign, hidden, checkbox, isPrint, editor and similar properties, so
            // those values come from t_sys_grid_column_setting's own initialization, not from this
            // file. Align and sortable are set only where a column departs from that baseline, for
            // example sortable "0" on the last two rows.
            var list = new List<t_sys_grid_column_setting>()
            {
             new t_sys_grid_column_setting
                {
                    // In an object initializer the left-hand flag binds to the property of the
                    // object being created, and the right-hand flag resolves to this class's
                    // field. Each row therefore receives "RptPromotionPlanEffect".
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
                    field = "plan_memo",
                    title = "方案摘要",
                    width = 200,
                    orderIndex = 2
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
                    field = "parstop",
                    title = "是否已终止",
                    width = 90,
                    align = "center",
                    orderIndex = 6
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "ordernum",
                    title = "客单数",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 7,
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "order_cardnum",
                    title = "会员客单数",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 8,
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "card_ordrate",
                    title = "会员客单占比",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 9,
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "pref_amt",
                    title = "优惠金额",
                    width = 90,
                    formatter = "amount",
                    align = "right",
                    orderIndex = 10
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "sale_amount",
                    title = "带动销售金额",
                    width = 90,
                    formatter = "amount",
                    align = "right",
                    orderIndex = 11
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "noshp_amount",
                    title = "扣券后销售金额",
                    width = 100,
                    formatter = "amount",
                    align = "right",
                    orderIndex = 12
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "pre_rate",
                    title = "优惠占比",
                    width = 90,
                    formatter = "qty",
                    align = "right",
                    orderIndex = 13
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "cardqty",
                    title = "参与会员数",
                    width = 120,
                    align = "center",
                    sortable = "0",
                    formatter = "qty",
                    orderIndex = 14
                },
                new t_sys_grid_column_setting
                {
                    flag = flag,
                    field = "branch_qty",
                    title = "分店数量",
                    width = 120,
                    align = "center",
                    sortable = "0",
                    formatter = "qty",
                    orderIndex = 15
                },
            };
            // Formatters vary by row: "sheetNo" on plan_no, "ruleNo" on rule_no and "range" on
            // range_flag. "amount" goes on pref_amt, sale_amount and noshp_amount, and "qty" on
            // the count columns and also on card_ordrate and pre_rate. approve_flag and parstop
            // set no formatter and are centered, while every "amount" or "qty" row except the last
            // two is right-aligned.
            return list;
        }
    }
}
