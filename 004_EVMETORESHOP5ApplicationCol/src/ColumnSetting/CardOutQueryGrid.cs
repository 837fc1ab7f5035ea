/*
 * Defines the eleven columns of the CardOutQuery grid: sheet number, branch code and name, card
 * count, sheet amount, approval state, operator, operation and approval dates, approver and memo.
 * No column has an editor, so the grid only displays values. Each call constructs its own list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	public class CardOutQueryGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Every row has orderIndex 0, so the indices give no ordering of their own, and the
			// position in this list is the only thing that sets column sequence. Anything sorting
			// by orderIndex alone sees all eleven columns as tied. sortable is "1" on sheet_no,
			// card_qty, approved, oper_date and work_date and empty elsewhere. sheet_amt uses the
			// amount formatter but is left-aligned. Both dates use the date formatter and are
			// centred.
			var columns = new List<t_sys_grid_column_setting>
		{            
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="branch_no",title="分店编号",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="card_qty",title="领取卡数",width=68,align="center",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="sheet_amt",title="单据金额",width=75,align="left",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="work_date",title="审核日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardOutQuery",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
        };
			return columns;
		}
	}
}
