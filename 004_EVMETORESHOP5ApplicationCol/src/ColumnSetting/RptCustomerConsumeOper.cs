/*
 * Lays out the grid for a ticket summary by cashier and date. It covers ticket counts, amounts,
 * shares and average prices, split further into member and walk-in customers. Get returns a newly
 * created list of t_sys_grid_column_setting each time and reads no shared state. Each entry holds
 * the same flag literal, a field name, a Chinese header, a width, an alignment, a formatter key
 * and text switches.
 */
using System.Collections.Generic;
using JalviNo.eShop;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no instance fields, so the column set is fixed by the
    /// literals in Get.
    /// </summary>
    public class RptCustomerConsumeOper : IColumnSettings
    {

        /// <summary>
        /// Returns 16 entries with orderIndex 4 through 19 in unbroken ascending order, starting at
        /// 4 rather than 0 as written. Widths total 1550: 100, 80 and 100 for cashier code, name
        /// and date, then 90 for pos_qty, 100 for each of the next six columns, and 90, 100, 100
        /// for each of the member and walk-in groups.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            #region 客单汇总查询（按收银员）

            // The numeric columns come in fixed groups, all right-aligned. Each count (pos_qty,
            // sum_qty, vip_pos_qty, other_pos_qty) uses "qty" and each amount uses "amount". The
            // share columns amt_rate and qty_rate use "percent", and the three per-ticket prices
            // avg_price, vip_pos_price and other_pos_price use "price".
            List<t_sys_grid_column_setting> valmaster = new List<t_sys_grid_column_setting>
            {
                 new t_sys_grid_column_setting
                {
                    // Cashier code and date are centred, while the cashier name is left-aligned.
                    // Every entry is sortable, visible, printable, has a centred header and has
                    // checkbox "0". The member and walk-in groups each repeat the same count,
                    // amount and price pattern.
                    flag="RptCustomerConsumeOper",field="oper_id",title="收银员编码",width=100,align="center",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="oper_name",title="收银员名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="oper_date",title="日期",width=100,align="center",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="pos_qty",title="客单数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="pos_amt",title="客单金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="sum_qty",title="客单总数",width=100,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                },
                  new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="sum_amt",title="客单总金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="amt_rate",title="金额占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="qty_rate",title="客单占比",width=100,align="right",halign="center",formatter="percent",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="avg_price",title="平均客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""
                },

                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="vip_pos_qty",title="会员客单数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="vip_pos_amt",title="会员销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""
                },
                  new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="vip_pos_price",title="会员客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="other_pos_qty",title="散客客单数",width=90,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="other_pos_amt",title="散客销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerConsumeOper",field="other_pos_price",title="散客客单价",width=100,align="right",halign="center",formatter="price",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""
                }
            };

            #endregion
            // Nothing is stored, so each call gets its own list.
            return valmaster;
        }
    }
}
