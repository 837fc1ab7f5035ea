/*
 * Supplies the column layout for the accounts receivable detail report. Get builds a new list of
 * thirteen t_sys_grid_column_setting entries, each tagged with the flag
 * "RptCustomerFundsQueryAccountsReceivableDetail", and returns it. Customer identity and operator
 * columns come first, then voucher_no, the money columns and the dates, with memo added last. The
 * formatter values used are "sheetNo", "amount", "date" or an empty string. Every column is
 * sortable, visible and printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptCustomerFundsQueryAccountsReceivableDetail : IColumnSettings
    {
        /// <summary>
        /// Builds the list anew on every call; nothing is shared, so callers get independent
        /// objects.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var lists = new List<t_sys_grid_column_setting>();
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
			    });
			// oper_name takes width 109 and orderIndex 2; no entry uses orderIndex 3, so the
			// values skip from 2 to 4.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="oper_name",title="审核人",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""
			    });
			// sheet_name is added fifth but carries orderIndex 11, so list order and orderIndex
			// order differ. Sorting ascending by orderIndex places it after the date columns.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="sheet_name",title="单据类型",width=80,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
			    });
			// should_amt, already_amt, already_amt2 and no_pay_amt all use formatter "amount",
			// right alignment and width 100, with orderIndex 5 through 8.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="already_amt2",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
			    });
			// The three date columns use formatter "date", width 80 and right alignment. oper_date
			// and pay_date both carry orderIndex 10.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="acc_date",title="结算日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="oper_date",title="操作日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="pay_date",title="付款日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
			    });
			// memo carries orderIndex 11, the same value as sheet_name, and is left-aligned like
			// the identity columns.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableDetail",field="memo",title="备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
			    });
            // Thirteen entries are returned.
            return lists;
        }
    }
}
