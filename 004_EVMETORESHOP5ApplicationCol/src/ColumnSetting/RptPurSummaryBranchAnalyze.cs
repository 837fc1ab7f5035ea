/*
 * Builds the grid column layout for the per-branch purchase summary report. It yields nine column
 * definitions in display order: branch number and branch name, then purchase quantity and amount,
 * return quantity and amount, gift quantity, tax and amount excluding tax. Every definition
 * carries the flag "RptPurSummaryBranchAnalyze", which ties it to this report. The whole result is
 * fixed data: Get takes no input and reads no shared state, and nothing outside the returned list
 * is kept between calls.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Declares IColumnSettings and holds no fields, so an instance carries no state. Creating it
    /// with new RptPurSummaryBranchAnalyze() and calling Get is enough to obtain the layout.
    /// </summary>
    public class RptPurSummaryBranchAnalyze : IColumnSettings
    {
        /// <summary>
        /// Builds the list again from literals on every call. A caller that edits the returned
        /// objects, for example to change width or hidden, therefore changes only its own copy. A
        /// later call returns the defaults again.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values run 0, 1, 3, 4, 5, 6, 7, 8, 9, so the numbers are not
            // consecutive. They do rise strictly in list order, so ordering by orderIndex gives
            // the same sequence as the list itself. The widths add up to 990
            // (100+140+90+120+90+120+90+120+120). The flags hidden, sortable and isPrint are the
            // strings "1", "0" or "", not booleans.
            List<t_sys_grid_column_setting> optionlist = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()                   {
                    // The two identity columns are left-aligned and are the only ones with
                    // sortable "1"; the seven figure columns leave sortable empty. Only
                    // purchase_amt, back_amt and send_qty set cellCss to "ggCss"; every other
                    // entry leaves cellCss unset. Quantity columns use formatter "qty" and money
                    // columns use "amt", and both strings are passed through unchanged.
                    field = "branch_no",
                    title = "门店编号",
                    width=100,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()                   {
                    field = "branch_name",
                    title = "门店名称",
                    width=140,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()                   {
                    field = "purchase_qty",
                    title = "采购数量",
                    width=90,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "center",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=3,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting()                   {
                    field = "purchase_amt",
                    title = "采购金额",
                    width=120,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "center",
                    halign = "center",
                    formatter = "amt",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=4,
                    editable = "",
                    operId = "",
                    cellCss="ggCss"
                },
                 new t_sys_grid_column_setting()                   {
                    field = "back_qty",
                    title = "退货数量",
                    width=90,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "center",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=5,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting()                   {
                    field = "back_amt",
                    title = "退货金额",
                    width=120,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "center",
                    halign = "center",
                    formatter = "amt",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=6,
                    editable = "",
                    operId = "",
                    cellCss="ggCss"
                },
                 new t_sys_grid_column_setting()                   {
                    field = "send_qty",
                    title = "赠送数量",
                    width=90,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "center",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=7,
                    editable = "",
                    operId = "",
                    cellCss="ggCss"
                },
                 new t_sys_grid_column_setting()                   {
                    field = "tax_amt",
                    title = "税额",
                    width=120,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "center",
                    halign = "center",
                    formatter = "amt",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=8,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting()                   {
                    field = "without_tax_amt",
                    title = "不含税金额",
                    width=120,
                    flag= "RptPurSummaryBranchAnalyze",
                    align = "center",
                    halign = "center",
                    formatter = "amt",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler="",
                    orderIndex=9,
                    editable = "",
                    operId = ""
                },
            };
            // Returns the list it just built. The list is never null and always holds the nine
            // entries above in the same order.
            return optionlist;
        }
    }
}
