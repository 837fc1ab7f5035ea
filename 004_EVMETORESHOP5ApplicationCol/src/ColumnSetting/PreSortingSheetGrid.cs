/*
 * Supplies the fixed column layout for the grid whose flag is "PreSortingSheetGrid". Get builds
 * and returns seven t_sys_grid_column_setting entries, one per bound field. Each entry carries a
 * title, a pixel width, alignment, formatter and editor names, and the sortable, hidden, isPrint
 * and editable settings as strings. A new list is made on every call, so a caller can change its
 * copy without affecting later calls. The flag is written as a literal in each entry rather than
 * shared through a local, so renaming the grid means changing all seven.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分拣扫描明细表格
    /// </summary>
    public class PreSortingSheetGrid : IColumnSettings
    {
        /// <summary>
        /// Implements IColumnSettings by returning the list literal below; it takes no input and
        /// reads no shared state.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in the same sequence as their orderIndex values, which run 0 to 6
            // with no gaps or repeats; the widths add up to 762 (103+103+196+80+80+100+100).
            var rvList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting
            {
                // The three item columns are left-aligned, with sortable "1", hidden "0" and
                // isPrint "1"; the two quantity columns that follow switch to right alignment and
                // the "qty" formatter.
                flag = "PreSortingSheetGrid",
                field = "item_no",
                title = "货号",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "PreSortingSheetGrid",
                field = "item_subno",
                title = "自编码",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "PreSortingSheetGrid",
                field = "item_name",
                title = "品名",
                width = 196,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "PreSortingSheetGrid",
                field = "org_real_qty",
                title = "源单数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "PreSortingSheetGrid",
                field = "diff_qty",
                title = "待拣数量",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "edNumberFormatSpan",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""
            },
                new t_sys_grid_column_setting
            {
                flag = "PreSortingSheetGrid",
                field = "place_no",
                title = "库位编号",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = "PreSortingSheetGrid",
                field = "place_name",
                title = "库位名称",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "1",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            },
            };
            // diff_qty is the only entry that names an editor, yet its editable is empty, with
            // hidden "1" and isPrint "0". place_no and place_name also have hidden "1" but keep
            // isPrint "1", so hidden and isPrint are set separately for each column.
            return rvList;
        }
    }
}
