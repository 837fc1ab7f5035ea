/*
 * Defines the sixteen columns of the wholesale profit summary report broken down by branch and
 * item, flagged "RptWholesaleProfitSummaryitemAnalyze". Twelve descriptive columns come first:
 * branch code and name, item number and name, self code and short name, unit, size, category code
 * and name, brand code and brand name. Four figure columns follow: wholesale quantity, wholesale
 * gift quantity, wholesale amount and gross margin rate. Get builds a new list on each call and
 * keeps no state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone and has no fields. Any instance therefore
    /// returns identical settings, and instances can be created per request or reused without
    /// difference.
    /// </summary>
    public class RptWholesaleProfitSummaryitemAnalyze : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new entry objects. Editing a returned entry, for
        /// example hiding a column for one user, does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The twelve descriptive columns have sortable "1", while the four figure columns
            // leave sortable empty. Descriptive columns are left-aligned; the figure columns are
            // centre-aligned rather than right-aligned. Every column has a centred header, hidden
            // "0", isPrint "1" and empty editor, styler, editable and operId. So the grid is
            // read-only, fully visible and fully printable as configured here.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // cellCss "ggCss" is set on just three entries: branch name, brand name and
                    // wholesale gift quantity. Every other entry leaves cellCss unassigned, so it
                    // keeps the entity's default. Widths follow a pattern: 100 for branch code,
                    // item number, self code, category name and brand name; 140 for branch name,
                    // item name and short name; 80 for unit, size, category code, brand code and
                    // three of the figures; and 90 for the gift quantity.
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "branch_no",
                    title = "门店编码",
                    width = 100,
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
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "branch_name",
                    title = "门店名称",
                    width = 140,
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
                    operId = "",
                    cellCss = "ggCss"
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_no",
                    title = "货号",
                    width = 100,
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
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_name",
                    title = "品名",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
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
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_subno",
                    title = "自编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_subname",
                    title = "简称",
                    width = 140,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "unit_no",
                    title = "单位",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_size",
                    title = "规格",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_clsno",
                    title = "类别编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_clsname",
                    title = "类别名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_brand",
                    title = "品牌",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "item_brandname",
                    title = "品牌名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    editable = "",
                    operId = "",
                    cellCss = "ggCss"
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "real_qty",
                    title = "批发数量",
                    width = 80,
                    align = "center",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 12,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "send_qty",
                    title = "批发赠送数量",
                    width = 90,
                    align = "center",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable = "",
                    operId = "",
                    cellCss="ggCss"
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "sub_amt",
                    title = "批发金额",
                    width = 80,
                    align = "center",
                    halign = "center",
                    formatter = "amt",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 14,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptWholesaleProfitSummaryitemAnalyze",
                    field = "profit_perrate",
                    title = "毛利率",
                    width = 80,
                    align = "center",
                    halign = "center",
                    formatter = "colorLabel",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 17,
                    editable = "",
                    operId = ""
                }

            };
            // orderIndex runs 0 to 14 in list order and then jumps to 17 for the margin rate,
            // leaving 15 and 16 unused. The numbers are ordering keys, not list positions.
            // Quantities use formatter "qty", the amount "amt" and the margin rate "colorLabel".
            // The twelve descriptive columns pass an empty formatter.
            return list;
        }
    }
}
