/*
 * Defines six columns for the wholesale profit summary broken down by document, flagged
 * "RptWholesaleProfitSummarysheetAnalyze": document number, document name, wholesale quantity,
 * gift quantity, wholesale amount and gross margin rate. The four figure columns use the same
 * field names and formatters as the item-level report. Here, though, quantities and amount are
 * right-aligned where that report centres them; only the margin rate stays centred. Get builds a
 * new list on each call and keeps no state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so the settings depend only on the literals in Get.
    /// </summary>
    public class RptWholesaleProfitSummarysheetAnalyze : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the document number and document name have sortable "1"; the four figure
            // columns leave it empty. orderIndex goes 0, 1, 3, 4, 5, 8, leaving 2, 6 and 7 unused.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // cellCss "ggCss" appears on the document name and the gift quantity; the
                    // other four entries do not set it. Widths are 150 for document number, 120
                    // for document name, gift quantity and amount, and 100 for quantity and margin
                    // rate.
                    flag = "RptWholesaleProfitSummarysheetAnalyze",
                    field = "sheet_no",
                    title = "单号",
                    width = 150,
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
                    flag = "RptWholesaleProfitSummarysheetAnalyze",
                    field = "sheet_name",
                    title = "单据名称",
                    width = 120,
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
                    flag = "RptWholesaleProfitSummarysheetAnalyze",
                    field = "real_qty",
                    title = "批发数量",
                    width = 100,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptWholesaleProfitSummarysheetAnalyze",
                    field = "send_qty",
                    title = "批发赠送数量",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = "",
                    cellCss = "ggCss"
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptWholesaleProfitSummarysheetAnalyze",
                    field = "sub_amt",
                    title = "批发金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amt",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                
                new t_sys_grid_column_setting
                {
                    flag = "RptWholesaleProfitSummarysheetAnalyze",
                    field = "profit_perrate",
                    title = "毛利率",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "colorLabel",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                }
            };
            // Returned in declaration order, which here also follows ascending orderIndex.
            return list;
        }
    }
}
