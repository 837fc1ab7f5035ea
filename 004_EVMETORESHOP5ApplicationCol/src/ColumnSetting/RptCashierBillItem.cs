/*
 * Defines the grid columns for a cashier detail query. Item, category, branch and cashier
 * identities come first, followed by sale, return and gift quantities, amounts and a subtotal. Get
 * builds and returns a new list of t_sys_grid_column_setting on every call and holds no state
 * between calls. Each entry carries the same flag literal, a field name matched to a Chinese
 * header, a width and text-coded switches.
 */
using System.Collections.Generic;
using JalviNo.eShop;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and has no fields, so its output depends only on the literals in
    /// Get.
    /// </summary>
    public class RptCashierBillItem : IColumnSettings
    {

        /// <summary>
        /// Returns 14 entries with orderIndex 0 through 12 and then 14, skipping 13; the list order
        /// already ascends by orderIndex. Widths alternate between 80 for codes and quantities and
        /// 100 for names and amounts, for a total of 1260.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            #region 收银明细查询

            // Sorting differs by column. The first four entries (item number, item name, category
            // number and category name) set sortable to "0". The remaining ten, from branch_no
            // onward, set it to "1".
            List<t_sys_grid_column_setting> valmaster = new List<t_sys_grid_column_setting>
            {
                 new t_sys_grid_column_setting
                {
                    // Every entry is visible, printable, has a centred header and uses "0" for
                    // checkbox. The quantity fields sale_qty, ret_qty and send_qty are
                    // right-aligned with the "qty" formatter. The amounts sale_amt, ret_amt and
                    // real_amt are right-aligned with "amount". The identity columns are
                    // left-aligned with no formatter.
                    flag="RptCashierBillItem",field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="item_name",title="品名",width=100,align="left",halign="center",formatter="",editor="",sortable="0",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="item_clsno",title="类别编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="0",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="branch_no",title="分店编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="branch_name",title="分店名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="oper_id",title="收银员编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="oper_name",title="收银员名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="sale_qty",title="销售数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="sale_amt",title="销售金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="ret_qty",title="退货数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="ret_amt",title="退货金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="send_qty",title="赠送数量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""
                },

                new t_sys_grid_column_setting
                {
                    flag="RptCashierBillItem",field="real_amt",title="金额小计",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""
                }
            };

            #endregion
            // Each call yields a separate list, so a caller may change it without affecting any
            // other caller.
            return valmaster;
        }
    }
}
