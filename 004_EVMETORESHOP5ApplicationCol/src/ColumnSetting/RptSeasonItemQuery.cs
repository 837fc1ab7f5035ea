/*
 * Supplies the column layout for the RptSeasonItemQuery grid: eight fixed item, branch, category
 * and date columns, followed by twelve generated month columns. Get first lists the fixed rows and
 * then appends the month rows in a loop. Last, it stamps the flag on every row in one pass,
 * because the generated rows do not set it themselves.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptSeasonItemQuery : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The two date columns use the datetime formatter and leave sortable and checkbox
            // empty, while the other fixed rows set them to "0". branch_no and branch_name both
            // carry orderIndex 2.
            var retList = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag = "RptSeasonItemQuery", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 0,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptSeasonItemQuery", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 1,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptSeasonItemQuery", field = "branch_no", title = "机构编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 2,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptSeasonItemQuery", field = "branch_name", title = "机构名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 2,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptSeasonItemQuery", field = "item_clsno", title = "类别", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 3,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptSeasonItemQuery", field = "item_clsname", title = "类别名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1",styler = "", orderIndex = 4,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptSeasonItemQuery", field = "out_date", title = "最近淘汰日期", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "", orderIndex = 5,editable = "", operId = ""},
			    new t_sys_grid_column_setting(){ flag = "RptSeasonItemQuery", field = "restore_date", title = "最近恢复日期", width = 130, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "", orderIndex = 6,editable = "", operId = ""}
            };
            // Adds one column per calendar month, twelve in all. For example, i = 0 gives field
            // month_1, title 1月 and orderIndex 6, and i = 11 gives month_12, 12月 and orderIndex
            // 17.
            for (int i = 0; i < 12; i++)
            {
                // Month rows set only field, title, width, orderIndex, center alignment and the
                // month_valid formatter; flag is filled in afterwards.
                retList.Add(
                    new t_sys_grid_column_setting()
                    {
                        field = string.Format("month_{0}",i + 1),
                        title = string.Format("{0}月",i+1),
                        width = 60,
                        orderIndex = 6+i,
                        align = "center",
                        formatter = "month_valid"
                    }
                    );
            }
            // Must run after the loop: without it the twelve month rows would reach callers with
            // no flag, while the fixed rows just receive the same value again.
            retList.ForEach(x => x.flag = "RptSeasonItemQuery");
            return retList;
        }
    }
}
