/*
 * Defines a ten-column layout for take-out order detail lines. It shows order number, store number
 * and name, item number and name, sold quantity, member ID, member card number, member name and a
 * memo. Get builds the list from literals on each call under the flag "RptTakeOutOrderDetails",
 * and every column is marked sortable "0". The orderIndex values jump from 5 to 12, so the four
 * member and memo columns sit at 12 to 15 and indexes 6 through 11 are unused.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// A stateless implementation of IColumnSettings whose only member is Get.
    /// </summary>
    public class RptTakeOutOrderDetails : IColumnSettings
    {
        /// <summary>
        /// Allocates the list and its entries anew each call, so a caller that changes widths or
        /// hidden flags affects only its own copy. Switch values are the strings "0" and "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are written in ascending orderIndex: 0 to 5, then 12 to 15. A new column can
            // use any free index from 6 through 11 to fall between sale_qty and card_id without
            // renumbering the four member and memo columns.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{
                    // The order number is 150 wide, and the store name, item name and memo are
                    // each 185. Every column is left-aligned with an empty formatter except
                    // sale_qty, which is right-aligned with formatter "qty". No entry sets
                    // cellCss.
                    flag="RptTakeOutOrderDetails",
                    field="order_no",
                    title="订单号",
                    width=150,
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
                    flag="RptTakeOutOrderDetails",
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
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderDetails",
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
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderDetails",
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
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderDetails",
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
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderDetails",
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
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderDetails",
                    field="card_id",
                    title="会员ID",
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
                    orderIndex=12,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderDetails",
                    field="card_no",
                    title="会员卡号",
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
                    orderIndex=13,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderDetails",
                    field="vip_name",
                    title="会员名称",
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
                    orderIndex=14,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptTakeOutOrderDetails",
                    field="memo",
                    title="备注",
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
                    orderIndex=15,
                    editable="",
                    operId=""
                }
            };
            // The result always holds ten entries and ends with memo at orderIndex 15.
            return list;
        }
    }
}
