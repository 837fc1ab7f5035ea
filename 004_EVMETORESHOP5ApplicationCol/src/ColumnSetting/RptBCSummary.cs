/*
 * Builds the four summary columns for RptBCSummary: supplier code and name, contract number and
 * rebate amount.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	public class RptBCSummary : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			var flag = "RptBCSummary";
			// orderIndex runs 1 to 4, and the columns reuse the widths and formatters that
			// RptBCDetail gives the same fields.
			return new List<t_sys_grid_column_setting>()
			{				
				new t_sys_grid_column_setting() {flag=flag,field = "supcust_no",title = "供应商编号",width = 68,align="left",formatter = "",orderIndex=1,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "supcust_name",title = "供应商名称",width = 176,align="left",formatter = "",orderIndex=2,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "bc_no",title = "合同编号",width = 139,align="left",formatter = "bcNo",orderIndex=3,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "rt_amt",title = "返利金额",width = 107,align="right",formatter = "amount",orderIndex=4,sortable="0"}				
			};
		}
	}
}
