/*
 * Supplies the five column settings flagged RptWholesaleProfitOrderManSummary. Get constructs them
 * in one initializer and returns the list, with no fields, inputs or call order to respect.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using System.Collections.Generic;


    /// <summary>
    /// 批发业务员毛利汇总表
    /// </summary>
    public class RptWholesaleProfitOrderManSummary : IColumnSettings
    {
        /// <summary>
        /// Each call allocates its own list, so edits made by one caller stay with that caller.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // orderIndex takes the values 0, 1, 7, 8 and 11. Since they increase down the list, an
            // ascending sort on them leaves the rows as written. The first two columns are
            // left-aligned, at widths 90 and 120. real_qty, sub_amt and profit_per are
            // right-aligned at 80, with formatters "qty", "amount" and "profitRate", for a total
            // width of 450.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitOrderManSummary", field="order_man", title="业务员编码", width= 90, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 0, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitOrderManSummary", field="oper_name", title="业务员姓名", width= 120, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 1, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitOrderManSummary", field="real_qty", title="销售数量", width= 80, align="right",  halign="center", formatter="qty", editor="", sortable = "1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex= 7, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitOrderManSummary", field="sub_amt", title="销售金额", width= 80, align="right",  halign="center", formatter="amount", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 8, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptWholesaleProfitOrderManSummary", field="profit_per", title="毛利率", width= 80, align="right",  halign="center", formatter="profitRate", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 11, editable="", operId=""}

            };

            return list;
        }
    }
}
