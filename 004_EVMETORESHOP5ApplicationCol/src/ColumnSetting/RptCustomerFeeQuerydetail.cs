/*
 * Builds the columns for a detail listing of customer fee income and expense documents. The
 * columns are branch, document number, customer, fee code and name, amount, remark, review date
 * and reviewer, payment method and settlement date. Get creates a new list of
 * t_sys_grid_column_setting on every call and keeps no state. Each entry repeats the same flag
 * literal alongside a field name, a Chinese header, a width and text switches.
 */
using System.Collections.Generic;
using JalviNo.eShop;
using JalviNo.eShop.FrameWorkLib;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and has no fields, so its result depends only on the literals in
    /// Get.
    /// </summary>
    public class RptCustomerFeeQuerydetail : IColumnSettings
    {

        /// <summary>
        /// Returns 12 entries with orderIndex 0 through 11, contiguous and already in ascending
        /// order. Widths total 1210. The document number is widest at 130, the customer name is
        /// 120, the customer code and remark are 110 each, and the amount, reviewer and
        /// payment-method columns are 80 each.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            #region 客户费用收支单据详细

            // Only sub_amt is right-aligned and has a formatter, "amount". Every other column,
            // including the two date columns, is left-aligned with an empty formatter.
            List<t_sys_grid_column_setting> valmaster = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // All entries are sortable, not hidden, printable, have a centred header and
                    // use "0" for checkbox. Here the sup_name field carries the customer-name
                    // title and supcust_no the customer-code title. The comma after the last
                    // initializer is accepted by C# and adds no entry.
                    flag="RptCustomerFeeQuerydetail",field="branch_name",title="分店",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="sheet_no",title="单号",width=130,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="supcust_no",title="客户编码",width=110,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="charge_no",title="费用代码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="pay_name",title="费用名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="sub_amt",title="金额",width=80,align="right",halign="center",formatter="amount",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="remark",title="备注",width=110,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="work_date",title="审核日期",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="confirm_man",title="审核人",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="szfs",title="收支方式",width=80,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
                },
                 new t_sys_grid_column_setting
                {
                    flag="RptCustomerFeeQuerydetail",field="settlement_date",title="结算日期",width=100,align="left",halign="center",formatter="",editor="",sortable="1",
                    hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
                },
               
            };

            #endregion
            // The list is freshly built, so a caller's changes to it do not reach later calls.
            return valmaster;
        }
    }
}
