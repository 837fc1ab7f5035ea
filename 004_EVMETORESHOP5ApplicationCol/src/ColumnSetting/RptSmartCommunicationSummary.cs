/*
 * Builds the fixed column layout for a grid whose rows are keyed by salesperson and group. It has
 * ten columns: salesperson code and name, generation date, group code and name, communicated,
 * pending and planned member counts, completion rate, and this month's returning members. Get
 * creates the whole list from literal object initializers, so nothing is read from storage and no
 * state is kept between calls. Every entry shares one flag string, ties its field to a data column
 * name, and takes its place through orderIndex, which here runs 0 to 9 without gaps.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through a single Get method. The class has no fields, so any two
    /// instances return equal layouts and one can stand in for another.
    /// </summary>
    public class RptSmartCommunicationSummary : IColumnSettings
    {
        /// <summary>
        /// Allocates a new list and new entry objects on every call, so a caller may sort, filter
        /// or edit what it receives without changing what a later call returns. Switches such as
        /// sortable, hidden, checkbox and isPrint are held as the strings "0" and "1", not as
        /// booleans, so an edit must keep that text form.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in the same sequence as their orderIndex values, 0 through 9. A new
            // column needs the next free orderIndex, 10, and the same flag
            // "RptSmartCommunicationSummary" as its siblings so that it stays with this layout.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{
                    // Further down, group_no is the only entry with hidden "1" and isPrint "0",
                    // and it keeps a width of 280. The entry after it, group_name, gives
                    // "group_no" as its formatter string. The three member counts use formatter
                    // "qty" with right alignment, rate uses "percent", and every column is marked
                    // sortable "0".
                    flag="RptSmartCommunicationSummary",
                    field="sale_id",
                    title="营销员编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=0,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="sale_name",
                    title="营销员姓名",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=1,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="oper_date",
                    title="生成日期",
                    width=80,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=2,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="group_no",
                    title="个性组编码",
                    width=280,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="0",
                    hidden="1",
                    checkbox="0",
                    isPrint="0",
                    editable="",
                    styler="",
                    orderIndex=3,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="group_name",
                    title="个性组名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="group_no",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=4,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="conchance_done",
                    title="已沟通会员数",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=5,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="conchance_wait",
                    title="待沟通会员数",
                    width=90,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=6,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="conchance_num",
                    title="计划沟通会员数",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=7,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="rate",
                    title="完成率",
                    width=70,
                    align="right",
                    halign="center",
                    formatter="percent",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=8,
                    operId=""
                },
                new t_sys_grid_column_setting{
                    flag="RptSmartCommunicationSummary",
                    field="month_salevip",
                    title="本月返店会员数",
                    width=100,
                    align="right",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="0",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    editable="",
                    styler="",
                    orderIndex=9,
                    operId=""
                }
            };
            // Returns exactly ten entries on every call, with none of them null; an empty or
            // partial list never comes back.
            return list;
        }
    }
}
