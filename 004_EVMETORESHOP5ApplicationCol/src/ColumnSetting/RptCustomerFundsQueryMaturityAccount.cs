/*
 * Sets up the columns for the maturity account report: Get returns a new list of nine entries
 * flagged "RptCustomerFundsQueryMaturityAccount". It keeps the customer, voucher_no, the four
 * money columns, acc_date and memo from the receivable detail layout. It has no oper_name,
 * sheet_name, oper_date or pay_date columns. Every column is sortable, visible and printable.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptCustomerFundsQueryMaturityAccount : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var lists = new List<t_sys_grid_column_setting>();
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
			    });
			// voucher_no keeps orderIndex 4, as in the detail report, so values 2 and 3 are unused
			// here.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""
			    });
			// The money columns take orderIndex 5 through 8, each formatted "amount",
			// right-aligned and 100 wide.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="already_amt2",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
			    });
			// acc_date carries a different title string here than in the receivable detail report,
			// though its field, formatter, width and alignment match.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="acc_date",title="应收日期",width=80,align="right",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
			    });
			// memo sits at orderIndex 11, leaving 10 unused.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryMaturityAccount",field="memo",title="备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
			    });
            // Nine entries are returned.
            return lists;
        }
    }
}
