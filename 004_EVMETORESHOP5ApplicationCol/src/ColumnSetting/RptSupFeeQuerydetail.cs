/*
 * Defines a twelve-column layout for supplier fee detail rows. The columns are branch, sheet
 * number, supplier code and name, fee code and name, amount, remark, approval date, approver,
 * income/expense method and settlement date. Get builds every entry from literals on each call
 * under the flag "RptSupFeeQuerydetail". The orderIndex values run 0 to 11 without gaps, and every
 * column is marked sortable "1", hidden "0" and isPrint "1".
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// A stateless implementation of IColumnSettings. Get is its only member, and the class holds
    /// no fields to share between calls.
    /// </summary>
    public class RptSupFeeQuerydetail : IColumnSettings
    {
        /// <summary>
        /// Allocates the list and all twelve entries anew on each call, so edits by one caller
        /// never leak into another's layout. The switch properties hold the text "0" or "1", not
        /// booleans.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are listed in orderIndex order, so a column added here should take the next
            // free index, 12, or every later index must shift by one. Widths range from 80 for
            // amount, approver and income/expense method up to 130 for the sheet number.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{
                    // Every column here is left-aligned with an empty formatter except sub_amt,
                    // which is right-aligned with formatter "amount". work_date and
                    // settlement_date are left-aligned with an empty formatter, unlike layouts in
                    // this folder that give a date column center alignment or a "date" formatter.
                    flag="RptSupFeeQuerydetail",
                    field="branch_name",
                    title="分店",
                    width=100,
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
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="sheet_no",
                    title="单号",
                    width=130,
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
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="supcust_no",
                    title="供应商编码",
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
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="sup_name",
                    title="供应商名称",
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
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="charge_no",
                    title="费用代码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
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
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="pay_name",
                    title="费用名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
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
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="sub_amt",
                    title="金额",
                    width=80,
                    align="right",
                    halign="center",
                    formatter="amount",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="remark",
                    title="备注",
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
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="work_date",
                    title="审核日期",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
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
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="confirm_man",
                    title="审核人",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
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
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="szfs",
                    title="收支方式",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSupFeeQuerydetail",
                    field="settlement_date",
                    title="结算日期",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=11,
                    editable="",
                    operId=""
                }
            };
            // The result always contains these twelve entries and ends with settlement_date at
            // orderIndex 11.
            return list;
        }
    }
}
