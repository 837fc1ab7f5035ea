/*
 * Produces the column layout for the historical account report. Get allocates a fresh list,
 * appends fourteen entries flagged "RptCustomerFundsQueryHistoricalAccount" and returns it; no
 * state survives between calls. It is the only report here whose orderIndex values run 0 through
 * 13 without a gap and in the exact order the entries are added. As a result, list position and
 * orderIndex agree. Identity and branch columns lead, then voucher_no, two people columns, four
 * money columns, two dates and memo.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptCustomerFundsQueryHistoricalAccount : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var lists = new List<t_sys_grid_column_setting>();
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
			    });
			// branch_no and branch_name use widths 109 and 106; the other text columns use 80, 90,
			// 100, 120 or 140.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="branch_no",title="分店编码",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="branch_name",title="分店名称",width=106,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
			    });
			// voucher_no is formatted with "sheetNo" and is the widest column at 140, as in the
			// other funds-query reports.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="voucher_no",title="单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""
			    });
			// Among these reports, order_man appears only here. It and confirm_man sit at
			// orderIndex 5 and 6, between the voucher and the money columns.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="order_man",title="业务员",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="confirm_man",title="审核人",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""
			    });
			// The four money columns run orderIndex 7 to 10, each right-aligned, 100 wide and
			// formatted "amount". Inserting a column in this block keeps the run gap-free only if
			// every later orderIndex moves up by one.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="should_amt",title="应收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="already_amt",title="已收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="already_amt2",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="no_pay_amt",title="未收金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
			    });
			// acc_date and oper_date are left-aligned and 90 wide here, whereas the receivable
			// detail report right-aligns its date columns at 80.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="acc_date",title="结算日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="oper_date",title="操作日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""
			    });
			// memo closes the list at orderIndex 13.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryHistoricalAccount",field="memo",title="备注",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""
			    });
            // Fourteen entries are returned.
            return lists;
        }
    }
}
