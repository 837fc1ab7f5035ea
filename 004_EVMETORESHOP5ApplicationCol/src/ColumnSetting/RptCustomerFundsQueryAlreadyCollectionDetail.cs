/*
 * Lists the grid columns for the already-collected detail report. Get creates a new list, adds
 * eleven entries flagged "RptCustomerFundsQueryAlreadyCollectionDetail" and returns it. The
 * entries are added in ascending orderIndex order from 0 to 11, with 4 unused. The columns are the
 * customer, sheet_no, confirm_man, pay_name, two amounts, work_date, the branch and memo.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class RptCustomerFundsQueryAlreadyCollectionDetail : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            var lists = new List<t_sys_grid_column_setting>();
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="supcust_no",title="客户编码",width=90,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="sup_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""
			    });
			// sheet_no uses the "sheetNo" formatter that the other funds-query reports apply to
			// voucher_no; this report keys its sheet column on sheet_no instead.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="sheet_no",title="结算单号",width=140,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="confirm_man",title="审核人",width=109,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""
			    });
			// No entry carries orderIndex 4; pay_name takes 5 directly after confirm_man at 3.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="pay_name",title="付款方式",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""
			    });
			// should_amt carries a different title string here than in the receivable reports, so
			// the same field name gets a different header in this grid.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="should_amt",title="收款金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""
			    });
			// other_amt carries the same title string that the other funds-query reports give
			// already_amt2, but it binds a different field.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="other_amt",title="优惠金额",width=100,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""
			    });
			// Unlike the receivable detail report, this date column is left-aligned and 90 wide.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="work_date",title="审核日期",width=90,align="left",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="branch_no",title="分店编码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""
			    });
			// branch_name and memo are the widest columns in this report, at 150.
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="branch_name",title="分店名称",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""
			    });
			lists.Add(
			    new t_sys_grid_column_setting()
			    {
			        flag = "RptCustomerFundsQueryAlreadyCollectionDetail",field="memo",title="备注",width=150,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""
			    });
            // Eleven entries are returned.
            return lists;
        }
    }
}
