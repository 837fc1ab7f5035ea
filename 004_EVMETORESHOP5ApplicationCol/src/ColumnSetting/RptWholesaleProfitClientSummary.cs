/*
 * Defines the five column settings flagged RptWholesaleProfitClientSummary. Get builds them inline
 * and returns the list, sharing nothing between calls.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using System.Collections.Generic;


    /// <summary>
    /// 批发客户毛利汇总表
    /// </summary>
    public class RptWholesaleProfitClientSummary : IColumnSettings
    {
        /// <summary>
        /// There is no input and no state: each call returns a new list with the same five rows.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex takes the values 0, 1, 4, 5 and 9. Because these only increase down the
            // list, an ascending sort on them keeps the listed order. real_qty, sub_amt and
            // profit_per are right-aligned, with formatters "qty", "amount" and "profitRate". The
            // widths total 460 (90+120+90+80+80).
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitClientSummary", field="supcust_no", title="客户编码", width= 90, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 0, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitClientSummary", field="sup_name", title="客户名称", width= 120, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 1, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitClientSummary", field="real_qty", title="销售数量", width= 90, align="right",  halign="center", formatter="qty", editor="", sortable = "1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex= 4, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitClientSummary", field="sub_amt", title="销售金额", width= 80, align="right",  halign="center", formatter="amount", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 5, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitClientSummary", field="profit_per", title="毛利率", width= 80, align="right",  halign="center", formatter="profitRate", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 9, editable="", operId=""}

            };

            // The five rows go back in declaration order.
            return list;
        }
    }
}
