/*
 * Returns the seven read-only columns of the CardInQuery grid: sheet number, approval state,
 * issuing branch, operator, operation date, approver and memo. No column defines an editor.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	public class CardInQueryGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Only sheet_no, approved and oper_date have sortable="1"; the rest leave it empty.
			// orderIndex goes 0, 1, 3, 5, 6, 7, 9, still rising in list order, so sorting by it
			// reproduces this sequence. approved and oper_date are centred, while the text columns
			// are left-aligned.
			var columns = new List<t_sys_grid_column_setting>
		{            
			new t_sys_grid_column_setting() {flag="CardInQuery",field="sheet_no",title="单号",width=139,align="left",halign="center",formatter="sheetNo",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardInQuery",field="approved",title="审核状态",width=68,align="center",halign="center",formatter="approved",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardInQuery",field="branch_name",title="制单机构",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardInQuery",field="oper_name",title="操作员",width=58,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardInQuery",field="oper_date",title="操作日期",width=107,align="center",halign="center",formatter="date",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardInQuery",field="confirm_manName",title="审核人",width=64,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardInQuery",field="memo",title="备注",width=172,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""}
        };
			// A new list is built per call, so the returned rows are never shared between callers.
			return columns;
		}
	}
}
