/*
 * Supplies the six grid columns for the monthly per-item sales target achievement report: period,
 * item number and name, then target amount, achieved amount and completion rate. Get builds a new
 * list on each call, with flag "RptTargetAtItemMonth" and orderIndex 0 to 5 matching list
 * position.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 目标销售达成表（月度按货号）
    /// </summary>
    public class RptTargetAtItemMonth : IColumnSettings
    {
        /// <summary>
        /// Every row is sortable, visible and printable. Text columns are left-aligned. The two
        /// money columns use the "amount" formatter and per uses "percent", and all three are
        /// right-aligned at width 120.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Apart from the flag, these rows are identical to those in RptTargetAtItemYear and
            // RptTargetItemYear, including the year_month field and the 期间 title. A column change
            // meant for all three reports has to be made in each of them.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemMonth", field = "year_month", title = "期间", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemMonth", field = "code_id", title = "货号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemMonth", field = "codeName", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemMonth", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemMonth", field = "amt", title = "已完成销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemMonth", field = "per", title = "销售额完成率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
            };
            return columns;
        }
    }
}
