/*
 * Supplies the column layout for a grid of member communication records. Get returns 11
 * t_sys_grid_column_setting rows flagged "RptSmartCommunicationDetail". The rows cover the
 * salesperson, the member group, the member, and each visit's content, way, date, status and
 * return-to-store flag. No row sets groupId, and orderIndex runs 0 to 10 without repeats, matching
 * list order.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;
/********************************************************
 * 功能：列页面列设置
 *******************************************************/
namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
	/// <summary>
	/// Has no fields; Get alone provides the layout, with the class name repeated as each row's
	/// flag.
	/// </summary>
	public class RptSmartCommunicationDetail : IColumnSettings
	{
        /// <summary>
        /// Builds a new list on every call, so changes made to the result by one caller are not
        /// seen by the next.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// sortable and checkbox are "0" on every row. group_no is the one column with hidden
			// "1" and isPrint "0", so it is neither shown nor printed despite its 280 width.
			// visit_date is the only centered column and uses formatter "date". visit_status and
			// buy_flag use formatter names equal to their own field names, and all other rows
			// leave formatter empty.
			List<t_sys_grid_column_setting> colDefine = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="sale_id",				title="营销员编码",		width=80,		align="left",		halign="center",	formatter="",				editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=0,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="sale_name",			title="营销员姓名",		width=80,		align="left",		halign="center",	formatter="",				editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=1,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="group_no",			title="个性组编码",		width=280,		align="left",		halign="center",	formatter="",				editor="",	sortable="0",	hidden="1",		checkbox="0",	isPrint="0",	editable="",	styler="",		orderIndex=2,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="group_name",			title="个性组名称",		width=100,		align="left",		halign="center",	formatter="",				editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=3,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="card_id",			title="会员ID",			width=120,		align="left",		halign="center",	formatter="",				editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=4,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="vip_name",			title="会员姓名",		width=100,		align="left",		halign="center",	formatter="",				editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=5,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="visit_content",		title="意见建议",		width=100,		align="left",		halign="center",	formatter="",				editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=6,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="visit_way",			title="沟通方式",		width=80,		align="left",		halign="center",	formatter="",				editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=7,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="visit_date",			title="沟通日期",		width=120,		align="center",		halign="center",	formatter="date",			editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=8,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="visit_status",		title="沟通状态",		width=80,		align="left",		halign="center",	formatter="visit_status",	editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=9,		operId=""	},
				new t_sys_grid_column_setting { flag="RptSmartCommunicationDetail", field="buy_flag",			title="返店情况",		width=80,		align="left",		halign="center",	formatter="buy_flag",	editor="",	sortable="0",	hidden="0",		checkbox="0",	isPrint="1",	editable="",	styler="",		orderIndex=10,		operId=""	},
            };
            // Returns the 11 rows in the written order; orderIndex already agrees with that order.
            return colDefine;
        }
	}
}
