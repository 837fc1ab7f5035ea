/*
 * Supplies the thirteen-column layout of the plan query grid tagged PlusDiscountPlanQueryGrid. Get
 * builds a new list from constants each time and looks nothing up, so its values are the same on
 * every call. Every column is visible and printable, none names an editor, and orderIndex runs
 * from 0 to 12 in the same order as the list.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class PlusDiscountPlanQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Takes no input and reads no state, so editing a value here changes the layout for every
        /// caller that uses this grid.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only sheet_no, approved and stop_flag set sortable to "1"; the rest leave it empty.
            // The five date columns (start_date, end_date, oper_date, work_date, stop_date) share
            // the date formatter and a width of 90. approved and stop_flag are centered status
            // columns 68 wide that use the approved and stoped formatters.
            var column = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting()
                    {
                        // sheet_no uses the sheetNo formatter and is the only column 139 wide. The
                        // widths sum to 1261 across the thirteen rows:
                        // 139+100+68+90+90+100+100+90+64+90+68+90+172.
                        flag = "PlusDiscountPlanQueryGrid", field = "sheet_no", title = "方案编号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor ="", sortable="1", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =0, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "plan_name", title = "方案名称", width = 100, align = "left", halign = "center", formatter = "", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =1, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor ="", sortable="1", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =2, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "start_date", title = "起始日期", width = 90, align = "left", halign = "center", formatter = "date", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =3, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "end_date", title = "结束日期", width = 90, align = "left", halign = "center", formatter = "date", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =4, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "oper_id", title = "操作员编码", width = 100, align = "left", halign = "center", formatter = "", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =5, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "oper_name", title = "操作员名称", width = 100, align = "left", halign = "center", formatter = "", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =6, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "oper_date", title = "操作日期", width = 90, align = "left", halign = "center", formatter = "date", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =7, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =8, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "work_date", title = "审核日期", width = 90, align = "left", halign = "center", formatter = "date", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =9, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "stop_flag", title = "终止状态", width = 68, align = "center", halign = "center", formatter = "stoped", editor ="", sortable="1", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =10, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "stop_date", title = "终止时间", width = 90, align = "left", halign = "center", formatter = "date", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =11, operId  = ""
                    },
                    new t_sys_grid_column_setting()
                    {
                        flag = "PlusDiscountPlanQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor ="", sortable="", hidden = "0", checkbox="", isPrint="1", editable="", styler ="",orderIndex =12, operId  = ""
                    },
                };
            // The trailing comma after the memo row is allowed in a C# collection initializer and
            // adds no element, so the list holds exactly thirteen rows.
            return column;
        }
    }
}
