/*
 * Supplies the default nine-column layout for the AccountingCode grid: code, name, rate and memo
 * columns followed by five flag columns. None of the nine sets an editor, a formatter, editable or
 * sortable. Every entry carries orderIndex 0, so column order comes only from list position unless
 * a caller renumbers.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class name must equal the flag "AccountingCode", because ColsDefaultSetting instantiates
    /// the ColumnSetting type named after the flag.
    /// </summary>
    public class AccountingCode : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call, so callers never share entries with one another or with
        /// the JSON cache.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Because all nine columns share orderIndex 0, a sort on orderIndex yields ties and
            // keeps list order only if the sort is stable; SetOrderAndName would instead number
            // them 0 to 8 in list order. Widths total 1500: 190 for pay_name and pay_memo and 160
            // for the other seven.
            var cols = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Code, rate and the five flag columns are centred, while name and memo are
                    // left-aligned. All share halign "center", hidden "0", an empty checkbox and
                    // isPrint "1". In the jk_flag_name entry editable comes before styler, which
                    // changes nothing because initializers assign by property name.
                    flag = "AccountingCode",
                    field = "pay_way",
                    title = "编码",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "AccountingCode",
                    field = "pay_name",
                    title = "名称",
                    width = 190,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "AccountingCode",
                    field = "rate",
                    title = "汇率",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "AccountingCode",
                    field = "pay_memo",
                    title = "备注",
                    width = 190,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "AccountingCode",
                    field = "jf_flag_name",
                    title = "是否积分",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "AccountingCode",
                    field = "jk_flag_name",
                    title = "是否需缴款",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    editable = "",
                    styler = "",
                    orderIndex = 0,
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "AccountingCode",
                    field = "acc_flag",
                    title = "是否启用",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "AccountingCode",
                    field = "open_drawer_flag",
                    title = "是否开启钱箱",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "AccountingCode",
                    field = "invoice_flag",
                    title = "是否开票",
                    width = 160,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
            };
            // Returned as built, with every orderIndex still 0.
            return cols;
        }
    }
}
