/*
 * Supplies the fixed column layout for the RptPromotionPlanItemQuery grid: six columns for plan
 * number and name, item number and name, promotion type and promotion range. Get builds a fresh
 * list on each call. Every row takes its flag from the one readonly field, so the key is kept in a
 * single place.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptPromotionPlanItemQuery : IColumnSettings
    {
        /// <summary>
        /// Key copied into every column row below; changing it changes the flag of all six rows at
        /// once.
        /// </summary>
        private readonly string flag = "RptPromotionPlanItemQuery";

        /// <summary>
        /// Does no setup; the class holds no state besides the constant flag.
        /// </summary>
        public RptPromotionPlanItemQuery()
        { 
        }

        public List<t_sys_grid_column_setting> Get()
        {
            // Rows set only flag, field, title, width, orderIndex and, for three columns,
            // formatter; alignment, visibility and print options are left unset. orderIndex runs 0
            // to 5 in list order.
            var retList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    flag = this.flag,
                    field = "plan_no",
                    title = "方案编号",
                    width = 140,
                    formatter = "sheetNo",
                    orderIndex = 0
                },
                new t_sys_grid_column_setting()
                {
                    flag = this.flag,
                    field = "plan_name",
                    title = "方案名称",
                    width = 200,
                    orderIndex = 1
                },
                new t_sys_grid_column_setting()
                {
                    flag = this.flag,
                    field = "item_no",
                    title = "货号",
                    width = 120,
                    orderIndex = 2
                },
                new t_sys_grid_column_setting()
                {
                    flag = this.flag,
                    field = "item_name",
                    title = "品名",
                    width = 130,
                    orderIndex = 3
                },
                new t_sys_grid_column_setting()
                {
                    flag = this.flag,
                    field = "rule_no",
                    title = "促销类型",
                    width = 170,
                    formatter = "ruleNo",
                    orderIndex = 4
                },
                new t_sys_grid_column_setting()
                {
                    flag = this.flag,
                    field = "range_flag",
                    title = "促销范围",
                    width = 80,
                    formatter = "range",
                    orderIndex = 5
                }
            };
            return retList;
        }
    }
}
