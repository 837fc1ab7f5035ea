/*
 * Supplies the fixed column layout for the grid flagged "RptMessageQuery", through the
 * IColumnSettings method Get, which builds nine new t_sys_grid_column_setting objects on every
 * call. The columns are flow id, mobile number, customer name, subject and a send-status column
 * under field region. After those come send date, message text, operator and operation date.
 * orderIndex runs 0 to 8 in list order.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using Newtonsoft.Json;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    ///	返回RptMessageQuery列表字段配置
    /// </summary>
	public class RptMessageQuery : IColumnSettings
    {
        /// <summary>
        ///	返回RptMessageQuery列表字段配置
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// Unlike the report layouts, every column here is centered in both cell and header,
			// and none has a formatter. The two free-text columns, memo at width 250 and mess at
			// 300, are the only ones with sortable "0"; all the others are sortable. Every column
			// is visible and printable.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>(){

			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "flow_id", title = "流水号", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "mobile", title = "手机号", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "cust_name", title = "客户名称", width = 120, align = "center", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "memo", title = "主题", width = 250, align = "center", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "region", title = "是否发送", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "send_date", title = "发送日期", width = 140, align = "center", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "mess", title = "短信内容", width = 300, align = "center", halign = "center", formatter = "", editor = "", sortable="0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "oper_id", title = "操作员", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
			   new t_sys_grid_column_setting(){flag = "RptMessageQuery", field = "oper_date", title = "操作日期", width = 100, align = "center", halign = "center", formatter = "", editor = "", sortable="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" }			  
			  };

			// The list is returned unchanged. A new column added at the end should take orderIndex
			// 9 and repeat the flag string exactly.
			return list;
        }
    }
}
