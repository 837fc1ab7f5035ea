/*
 * Builds the fixed column list for the BCCompute grid: eight t_sys_grid_column_setting rows, each
 * giving a field, header title, width, alignment, formatter name and position.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	public class BCCompute : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Kept in one local so all eight rows carry the identical flag string, and renaming it
			// here changes every row at once.
			var flag = "BCCompute";
			// A fresh list is built on each call, so a caller may edit it without affecting later
			// calls. orderIndex runs 0 to 7 without gaps, and every row has sortable "0".
			// Properties not set here keep the entity's defaults.
			return new List<t_sys_grid_column_setting>()
			{				
				new t_sys_grid_column_setting() {flag=flag,field = "sheet_no",title = "单号",width = 139,align="left",formatter = "sheetNo",orderIndex=0,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "bc_no",title = "合同编号",width = 139,align="left",formatter = "bcNo",orderIndex=1,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "supcust_no",title = "供应商编号",width = 68,align="left",formatter = "",orderIndex=2,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "supcust_name",title = "供应商名称",width = 176,align="left",formatter = "",orderIndex=3,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "fl_flag",title = "返利方式",width = 107,align="left",formatter = "flFlag",orderIndex=4,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "task_type",title = "返利类型",width = 107,align="left",formatter = "taskType",orderIndex=5,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "oper_date",title = "返利时间",width = 139,align="left",formatter = "datetime",orderIndex=6,sortable="0"},				
				new t_sys_grid_column_setting() {flag=flag,field = "rt_amt",title = "返利金额",width = 107,align="right",formatter = "amount",orderIndex=7,sortable="0"}			
			};
		}
	}
}
