/*
 * Gives the four-column layout under the flag "CardSale": card id, card number, an editable memo
 * and the residual amount.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	public class CardSaleGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Rows mirror CardIn and CardOut except for the flag. The gaps in orderIndex (0, 1, 3,
			// 14) leave the list order unchanged when sorted by it, and only memo has
			// editable="1".
			var columns = new List<t_sys_grid_column_setting>
		{            
			new t_sys_grid_column_setting() {flag="CardSale",field="card_id",title="会员ID",width=120,align="left",halign="center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSale",field="card_no",title="会员卡号",width=120,align="left",halign="center",formatter="fmt_config_name",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="CardSale",field="memo",title="备注",width=200,align="left",halign="center",formatter="fmt_memo",editor="edMemoText",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="1",operId=""},
			new t_sys_grid_column_setting() {flag="CardSale",field="residual_amt",title="金额",width=75,align="left",halign="center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""}
        };
			// A newly built list is returned each time.
			return columns;
		}
	}
}
