/*
 * Supplies the grid column layout under the flag "RptDirectDeliveryQueryBranchAnalyze". Get
 * returns nine t_sys_grid_column_setting entries. Two pairs of branch code and name columns, for
 * the sending and the receiving branch, are followed by five quantity columns: out quantity, out
 * gift quantity, in quantity, in gift quantity and transfer difference. Each call builds a new
 * list of new objects, and the class holds no state.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// IColumnSettings implementation with no fields. Get is its only member, and its result does
    /// not depend on any input.
    /// </summary>
    public class RptDirectDeliveryQueryBranchAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns nine columns whose orderIndex values are 0 to 5, then 8, 9 and 13, so the
        /// sequence is not contiguous. List position and orderIndex still rise together. A new
        /// column placed by orderIndex, for example at 6, would fall between send_qty_out and
        /// mi_qty. The widths add up to 950.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //设置查询返回字段
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Every entry sets sortable to "1". branch_name and d_branch_name also set
                    // cellCss to "ggCss", while the other seven leave cellCss unassigned. The five
                    // quantity columns share the "qty" formatter and right alignment, with widths
                    // of 90, 100, 90, 100 and 110.
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="branch_no",
                    title="调出分店编码",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="branch_name",
                    title="调出分店名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId="",
                    cellCss="ggCss"
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="d_branch_no",
                    title="调入分店编码",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="d_branch_name",
                    title="调入分店名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId="",
                    cellCss="ggCss"
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="mo_qty",
                    title="调出数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="send_qty_out",
                    title="调出赠送数量",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="mi_qty",
                    title="调入数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="send_qty_in",
                    title="调入赠送数量",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDirectDeliveryQueryBranchAnalyze",
                    field="diff_qty",
                    title="调拨差异数量",
                    width=110,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=13,
                    editable="",
                    operId=""
                }
            };
            // The list is returned as built. Nothing here can fail or come back empty.
            return list;
        }
    }
}
