/*
 * Builds the default column layout for the grid tagged "SalesdeductionSetGrid" through
 * IColumnSettings. It has seven columns: sheet_no, branch_no, branch_name, sum_amt, kd_rate,
 * kd_val and kd_flag. All seven have sortable "1" and hidden "0". kd_flag is the only column with
 * a formatter, FlagFmt. The three numeric columns (sum_amt, kd_rate, kd_val) are right aligned but
 * have no formatter, so their values appear without the formatting that "amount" gives in the
 * other layouts.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless. The layout is rebuilt inside Get on each call.
    /// </summary>
    public class SalesdeductionSetGrid : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 1 through 7 with no gaps or repeats, starting at 1 rather than 0. List
        /// order and orderIndex order are therefore the same.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // New list and new objects per call, so changes a caller makes to the returned
            // settings do not persist into later calls.
            var cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // All seven entries use this flag, and checkbox, editor, editable and styler
                    // are empty strings on each of them. In these initializers editable is written
                    // before styler, which differs from the other layouts but assigns the same set
                    // of properties.
                    flag= "SalesdeductionSetGrid",
                    field= "sheet_no",
                    title="单号",
                    width=160,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=1,
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag= "SalesdeductionSetGrid",
                    field= "branch_no",
                    title="分店编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=2,
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "SalesdeductionSetGrid",
                    field= "branch_name",
                    title="分店名称",
                    width=200,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=3,
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "SalesdeductionSetGrid",
                    field= "sum_amt",
                    title="总销售额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=4,
                    operId=""
                },
              new t_sys_grid_column_setting()
                {
                    flag= "SalesdeductionSetGrid",
                    field= "kd_rate",
                    title="扣点（%）",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=5,
                    operId=""
                },
               new t_sys_grid_column_setting()
                {
                    flag= "SalesdeductionSetGrid",
                    field= "kd_val",
                    title="扣点额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=6,
                    operId=""
                },

              new t_sys_grid_column_setting()
                {
                    flag= "SalesdeductionSetGrid",
                    field= "kd_flag",
                    title="是否结算",
                    width=80,
                    align="center",
                    halign="center",
                    formatter="FlagFmt",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=7,
                    operId=""
                },



            };

            // The list always holds exactly seven entries.
            return cols;
        }
    }
}
