/*
 * Defines the columns for the accounts receivable summary report. Get builds and returns a new
 * list of eight entries, each flagged "RptCustomerFundsQueryAccountsReceivableSummary". Two
 * left-aligned identity columns, supcust_no and sup_name, are followed by six right-aligned money
 * columns. All six use the "amount" formatter and width 100. Every column is sortable, visible and
 * printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptCustomerFundsQueryAccountsReceivableSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var lists = new List<t_sys_grid_column_setting>();
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableSummary",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableSummary",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
			    });
			// orderIndex skips from 1 to 5 here; the six money columns then run 5 through 10 in
			// the order they are added.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableSummary",field="rc_sheet_amt",title="预收款",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
			    });
			// should_amt, already_amt, already_amt2 and no_pay_amt reuse the field names and title
			// strings of the detail report, so the summary and detail grids head these amounts
			// alike.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableSummary",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableSummary",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableSummary",field="already_amt2",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableSummary",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
			    });
			// rc_balances closes the list at orderIndex 10. rc_sheet_amt and rc_balances appear
			// only in this summary among these reports.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAccountsReceivableSummary",field="rc_balances",title="实际结余金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
			    });
            // Eight entries are returned.
            return lists;
        }
    }
}
