/*
 * Lays out the thirteen display-only columns of the CardSaleQuery grid: sheet number, branch code
 * and name, customer name, card count, face total, amount paid, approval state, operator,
 * operation date, approver, approval date and memo. None has an editor, every one is visible and
 * printable, and the whole set is rebuilt on each call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	public class CardSaleQueryGrid : IColumnSettings
	{
		/// <summary>
		/// sheet_amt and real_amt are right-aligned with the amount formatter. card_qty is centred
		/// with no formatter, unlike the qty formatter on CardOutQuery's card count.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// All thirteen rows share orderIndex 0, so column order comes solely from each row's
			// place in this list, and moving a row here moves the column. sortable is "1" only on
			// sheet_no, approved and oper_date. Unlike in CardOutQuery, work_date is neither
			// sortable nor centred.
			var columns = new List<t_sys_grid_column_setting>
		{            
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="branch_no",title="分店编码",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="branch_name",title="分店名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="supcust_name",title="客户名称",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="card_qty",title="销售卡数",width=75,align="center",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="sheet_amt",title="卡面总额",width=75,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="real_amt",title="实付金额",width=75,align="right",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="work_date",title="审核日期",width=107,align="left",halign="center",formatter="date",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSaleQuery",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""}
        };
			return columns;
		}
	}
}
