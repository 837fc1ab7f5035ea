/*
 * Supplies the grid columns for the supplier accounts-payable summary split by branch. Get returns
 * a new list of ten rows: supplier code and name, then branch number and name, then six
 * right-aligned money columns using the "amount" formatter. Every row carries the flag
 * "RptSupplierFundsQueryAccountsPayableSummary" rather than the class name. Most rows are written
 * out in full with initializers, while the two branch rows come from a constructor that takes an
 * integer and a Column member.
 */
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    using EVMETOR.ESHOP5.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Has no state, so each Get call yields an independent list.
    /// </summary>
    public class RptSupplierFundsQueryAccountsPayableBranchSummary : IColumnSettings
    {
        /// <summary>
        /// The two branch rows set only flag in their initializer. Their field, title, width and
        /// other settings are whatever the (int, Column) constructor assigns. Their integer
        /// arguments, 2 and 3, sit between the neighbouring orderIndex values 1 and 4.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Explicit orderIndex values run 0 and 1, then 4 to 8, then 11 for pb_balances, so the
            // numbering skips 9 and 10 while the explicitly set values still rise in list order.
            // Every fully written row is sortable "1", visible and printable.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptSupplierFundsQueryAccountsPayableSummary", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSupplierFundsQueryAccountsPayableSummary", field = "sup_name",title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""},
                new t_sys_grid_column_setting(2, Column.branch_no) { flag = "RptSupplierFundsQueryAccountsPayableSummary" },
                new t_sys_grid_column_setting(3, Column.branch_name) { flag = "RptSupplierFundsQueryAccountsPayableSummary" },
                new t_sys_grid_column_setting() {flag = "RptSupplierFundsQueryAccountsPayableSummary", field = "pb_sheet_amt", title = "预付款", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSupplierFundsQueryAccountsPayableSummary", field = "should_amt", title = "应付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSupplierFundsQueryAccountsPayableSummary", field = "already_amt", title = "已付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSupplierFundsQueryAccountsPayableSummary", field = "already_amt2", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSupplierFundsQueryAccountsPayableSummary", field = "no_pay_amt", title = "未付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = ""},
                new t_sys_grid_column_setting() {flag = "RptSupplierFundsQueryAccountsPayableSummary", field = "pb_balances", title = "实际结余金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""},
            };
            return columns;
        }
    }
}
