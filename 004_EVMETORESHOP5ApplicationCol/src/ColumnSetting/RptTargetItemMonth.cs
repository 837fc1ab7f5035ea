/*
 * Supplies the fixed column layout for a monthly per-item sales-target grid. Get builds a new list
 * of six t_sys_grid_column_setting rows on every call. All rows carry the flag RptTargetItemMonth
 * and are ordered by orderIndex 0 to 5.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品目标销售排行榜
    /// </summary>
    public class RptTargetItemMonth : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly built list, so a caller may change or reorder the rows without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Each row spells out every setting by hand, and field must name the data column the
            // grid shows. The two money columns, targetamt and amt, are right-aligned and use the
            // amount formatter. per uses percent.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptTargetItemMonth", field="year_month", title="期间", width=80, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptTargetItemMonth", field="code_id", title="货号", width=80, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptTargetItemMonth", field="codeName", title="品名", width=130, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptTargetItemMonth", field="targetamt", title="目标销售金额", width=120, align="right", halign="center", formatter="amount", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptTargetItemMonth", field="amt", title="已完成销售额", width=120, align="right", halign="center", formatter="amount", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptTargetItemMonth", field="per", title="销售额完成率", width=120, align="right", halign="center", formatter="percent", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
            };

            // The list order matches orderIndex, so a new column should be appended with
            // orderIndex 6 and the same flag.
            return list;
        }
    }
}
