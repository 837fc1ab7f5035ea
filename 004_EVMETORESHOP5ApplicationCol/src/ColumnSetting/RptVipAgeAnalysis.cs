/*
 * Gives the column layout for a member age-analysis report. Get returns a new list of four rows,
 * all tagged RptVipAgeAnalysis: an age band, sex, a head count using the qty formatter and a share
 * column using the percent formatter.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 会员年龄分析统计报表
    /// </summary>
    public class RptVipAgeAnalysis : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is set by hand here to 1 through 4, so any added column needs a value
            // chosen against these.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptVipAgeAnalysis", field="col_split", title="年龄段", width=120, align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipAgeAnalysis", field="vip_sex", title="性别", width=120, align="right", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipAgeAnalysis", field="real_qty", title="人数", width=120, align="right", halign="center", formatter="qty", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipAgeAnalysis", field="num_rate", title="数量占比", width=120, align="right", halign="center", formatter="percent", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
            };

            // A new list is returned per call, so callers do not share row objects.
            return list;
        }
    }
}
