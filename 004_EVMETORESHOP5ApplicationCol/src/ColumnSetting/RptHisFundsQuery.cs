/*
 * Supplies the grid column layout under the flag "RptHisFundsQuery". Get returns thirteen
 * t_sys_grid_column_setting entries, led by a settlement date and sheet number. Supplier code and
 * name and a document number follow, then four money columns for payable, paid, discount and
 * unpaid amounts, a latest payment date, a branch code and name, and a memo. Each call creates a
 * new list of new objects, and no state is shared between calls.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// IColumnSettings implementation with no fields. Its result is fixed by the literal list in
    /// Get and does not depend on the caller.
    /// </summary>
    public class RptHisFundsQuery : IColumnSettings
    {
        /// <summary>
        /// Returns thirteen columns with orderIndex 0 through 12, in list order. The widths add up
        /// to 1506. The three date and number columns at 140 and the supplier columns at 90 and 128
        /// give 638. The four money columns add 400, pay_date adds 140, the branch columns add 80 +
        /// 128, and memo adds 120.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            //设置查询返回字段
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting()
                {
                    // Every entry sets sortable to "1". acc_date and pay_date use the "date"
                    // formatter but stay left-aligned like the text columns. Only should_amt,
                    // already_amt, already_amt2 and not_pay_amt are right-aligned, and they use
                    // the "amount" formatter. already_amt2 carries a discount title despite its
                    // field name, so the field string must stay as it is.
                    flag="RptHisFundsQuery",
                    field="acc_date",
                    title="结算日期",
                    width=140,
                    align="left",
                    halign="center",
                    formatter="date",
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
                    flag="RptHisFundsQuery",
                    field="paid_sheetno",
                    title="结算单号",
                    width=140,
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
                new t_sys_grid_column_setting()
                {
                    flag="RptHisFundsQuery",
                    field="supcust_no",
                    title="供应商编码",
                    width=90,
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
                    flag="RptHisFundsQuery",
                    field="sup_name",
                    title="供应商名称",
                    width=128,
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
                new t_sys_grid_column_setting()
                {
                    flag="RptHisFundsQuery",
                    field="voucher_no",
                    title="单号",
                    width=140,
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
                new t_sys_grid_column_setting()
                {
                    flag="RptHisFundsQuery",
                    field="should_amt",
                    title="应付金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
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
                    flag="RptHisFundsQuery",
                    field="already_amt",
                    title="已付金额",
                    width=100,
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
                new t_sys_grid_column_setting()
                {
                    flag="RptHisFundsQuery",
                    field="already_amt2",
                    title="优惠金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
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
                new t_sys_grid_column_setting()
                {
                    flag="RptHisFundsQuery",
                    field="not_pay_amt",
                    title="未付金额",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="amount",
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
                    flag="RptHisFundsQuery",
                    field="pay_date",
                    title="最近付款日期",
                    width=140,
                    align="left",
                    halign="center",
                    formatter="date",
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
                    flag="RptHisFundsQuery",
                    field="branch_no",
                    title="分店编码",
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
                new t_sys_grid_column_setting()
                {
                    flag="RptHisFundsQuery",
                    field="branch_name",
                    title="分店名称",
                    width=128,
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
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptHisFundsQuery",
                    field="memo",
                    title="备注",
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
                    orderIndex=12,
                    editable="",
                    operId=""
                }
            };
            // The list is returned as built. Get takes no input, so it has no empty, null or
            // failure case.
            return list;
        }
    }
}
