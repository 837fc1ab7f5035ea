/*
 * Supplies the four-column layout tagged "CardIn", which differs from the class name, with the
 * memo column as the only editable one.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	public class CardInGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// orderIndex values are 0, 1, 3 and 14, so sorting by them keeps this list order
			// although gaps remain. sortable is left empty on every row rather than "0" or "1".
			// Only memo sets both an editor and editable="1".
			var columns = new List<t_sys_grid_column_setting>
		{            
			new t_sys_grid_column_setting() {flag="CardIn",field="card_id",title="会员ID",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardIn",field="card_no",title="会员卡号",width=120,align="left",halign="center",formatter="fmt_config_name",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardIn",field="memo",title="备注",width=200,align="left",halign="center",formatter="fmt_memo",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="1",operId=""},
			new t_sys_grid_column_setting() {flag="CardIn",field="residual_amt",title="金额",width=75,align="left",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""}
        };
			return columns;
		}
	}
}
