/*
 * Supplies the column layout for the grid flagged "DBSet", which lists configuration entries. It
 * has eight columns: a sequence number, config name, begin and end dates, address, port, database
 * name and memo. Every column is visible, printable, unsortable and not editable. Get returns the
 * list through IColumnSettings like the other layouts.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// No editor or editable value is set on any column, so this layout only displays entries.
    /// </summary>
    public class DBSet : IColumnSettings
    {
        /// <summary>
        /// Each call builds a fresh list, so changes to the returned records stay with that caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var grid_order_set = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "DBSet", field = "com_no", title = "序号", width = 60, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBSet", field = "config_name", title = "配置名称", width = 120, align = "left", halign = "center", formatter = "fmt_config_name",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBSet", field = "begin_date", title = "起始时间", width = 100, align = "left", halign = "center", formatter = "date",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBSet", field = "end_date", title = "结束时间", width = 100, align = "left", halign = "center", formatter = "date",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 3, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBSet", field = "ip", title = "地址", width = 80, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBSet", field = "port", title = "端口", width = 60, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBSet", field = "db_name", title = "库名", width = 80, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 2, editable = "", operId = ""},
                new t_sys_grid_column_setting {flag = "DBSet", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "",editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1",styler = "",orderIndex = 3, editable = "", operId = ""},
            };
            // The list is returned in its written order, not sorted by orderIndex.
            return grid_order_set;
        }
    }
}
