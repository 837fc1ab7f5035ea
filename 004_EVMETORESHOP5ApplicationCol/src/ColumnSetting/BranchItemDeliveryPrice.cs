/*
 * Returns the five-column layout for the BranchItemDeliveryPrice grid, where every column names an
 * editor and every property is filled in explicitly.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	public class BranchItemDeliveryPrice : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// The flag is written out on each row rather than shared through a local, so a rename
			// must touch all five rows. Only spec_val has editable="1"; the other four leave it
			// empty even though each still names an editor. orderIndex runs 0 to 4 in list order,
			// and all columns are marked visible and printable.
			var columns = new List<t_sys_grid_column_setting>
		{            
			new t_sys_grid_column_setting() {flag="BranchItemDeliveryPrice",field="spec_code",title="商品货号",width=80,align="left",halign="center",formatter="",editor="edItemNo",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="BranchItemDeliveryPrice",field="spec_name",title="商品名称",width=120,align="left",halign="center",formatter="",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="BranchItemDeliveryPrice",field="price_option",title="价格类型",width=100,align="right",halign="center",formatter="price_option",editor="edPriceOption",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="BranchItemDeliveryPrice",field="spec_symbol",title="符号",width=100,align="right",halign="center",formatter="",editor="edSpecSymbol",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
			new t_sys_grid_column_setting() {flag="BranchItemDeliveryPrice",field="spec_val",title="数值",width=200,align="left",halign="center",formatter="amount",editor="editorAmount",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="1",operId=""}
        };
			// Each call returns a newly built list, so callers can change it freely.
			return columns;
		}
	}
}
