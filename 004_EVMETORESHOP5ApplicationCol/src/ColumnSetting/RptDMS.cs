/*
 * Supplies the fixed column layout for a sales-quantity grid flagged RptDMSAnalysis. One method
 * builds and returns ten column-setting rows covering branch, item and sales-quantity columns.
 * Each row carries a field binding, header title, width, alignment and a set of string flags.
 * orderIndex runs from 0 to 9 in list order, which fixes the display sequence.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and holds no state, so every Get call is independent of any
    /// earlier one.
    /// </summary>
    public class RptDMS : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list and fresh row objects on every call. A caller may reorder, edit or
        /// remove entries without changing what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All ten rows use the flag RptDMSAnalysis rather than the class name, so anything
            // that matches rows by flag must use that string. Identity columns are left-aligned
            // and the unit and size columns are centred. The four quantity columns (new-item,
            // promotional, member and total sales) are right-aligned with width 100, and every
            // header is centred. Adding a column means appending a row with the same flag and
            // orderIndex 10, which keeps the sequence unbroken.
            var col = new List<t_sys_grid_column_setting>
            {
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "branch_no", title = "分店编号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "branch_name", title = "分店名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "item_name", title = "品名", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "unit_no", title = "单位", width = 75, align = "center", halign = "center", formatter = "", editor = "",sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "item_size", title = "规格", width = 75, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "new_qty", title = "新品销量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "pr_qty", title = "优惠销量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "vip_qty", title = "会员销量", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
                 new  t_sys_grid_column_setting { flag = "RptDMSAnalysis", field = "total_qty", title = "销售总数", width = 100, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""}
            };
            return col;
        }
    }
}
