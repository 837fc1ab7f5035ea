/*
 * Defines a five-column layout for take-out order quantities per branch and item. The columns are
 * store number, store name, item number, item name and sold quantity. Get builds the list from
 * literals on each call, every entry carries the flag "RptTakeOutOrderBranch", orderIndex runs 0
 * to 4, and every column is marked sortable "0".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// A stateless implementation of IColumnSettings whose only member is Get.
    /// </summary>
    public class RptTakeOutOrderBranch : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh list per call, so callers may change entries without affecting later
        /// calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The two name columns are the widest at 185, against 80 and 100 for the code columns.
            // Keep orderIndex unique when adding a column, since the entries are written in that
            // order.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{
                    // All columns are left-aligned with an empty formatter except sale_qty, which
                    // is right-aligned with formatter "qty". None of the entries sets cellCss.
                    flag="RptTakeOutOrderBranch",
                    field="branch_no",
                    title="门店编号",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderBranch",
                    field="branch_name",
                    title="门店名称",
                    width=185,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderBranch",
                    field="item_no",
                    title="货号",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderBranch",
                    field="item_name",
                    title="品名",
                    width=185,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderBranch",
                    field="sale_qty",
                    title="数量",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                }
            };
            // The result always holds these five entries, ending with sale_qty at orderIndex 4.
            return list;
        }
    }
}
