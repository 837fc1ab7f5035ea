/*
 * Supplies the six grid columns for the yearly per-item sales target achievement report. Get
 * returns a fresh list flagged "RptTargetAtItemYear" that holds period, item number, item name,
 * target amount, achieved amount and completion rate, with orderIndex 0 to 5 in list order.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// 目标销售达成表（年度按货号）
    /// </summary>
    public class RptTargetAtItemYear : IColumnSettings
    {
        /// <summary>
        /// The period column reads the field year_month even in this yearly layout. Its width of 80
        /// matches code_id, while codeName gets 130 and the three figures get 120 each.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Money columns use the "amount" formatter and the per column uses "percent", and all
            // six rows are sortable "1" and visible. The rows match RptTargetAtItemMonth and
            // RptTargetItemYear except for the flag, so shared changes must be repeated in all
            // three.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemYear", field = "year_month", title = "期间", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemYear", field = "code_id", title = "货号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemYear", field = "codeName", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemYear", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemYear", field = "amt", title = "已完成销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptTargetAtItemYear", field = "per", title = "销售额完成率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
            };
            return columns;
        }
    }
}
