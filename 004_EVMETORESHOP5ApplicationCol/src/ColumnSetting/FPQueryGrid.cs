/*
 * Builds the default column layout for the grid tagged "FPQueryGrid" as a list of
 * t_sys_grid_column_setting records, one per column, through the IColumnSettings contract. Each
 * record repeats the same flag value, and field names the row property that the column reads.
 * Width, alignment, formatter and the string options such as sortable and hidden are plain values,
 * left for whatever consumes the list to interpret.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields. Its only member rebuilds the same fixed layout on every call, so any two
    /// instances return equal content.
    /// </summary>
    public class FPQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns seven columns in list order: sheet_no, approved, isStop, supcust_name,
        /// oper_date, confirm_manName, memo. Their orderIndex values are 0, 1, 2, 4, 6, 7, 8. The
        /// values 3 and 5 are skipped, but because the numbers still rise down the list, sorting by
        /// orderIndex gives the same order as the list itself.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list and new column objects are created on each call. A caller that changes a
            // width or hides a column changes only its own copy, not what the next call returns.
            var cols = new List<t_sys_grid_column_setting>()
            {
                 
              new t_sys_grid_column_setting()
                {
                    // Each of the seven entries carries this exact flag string. sortable, hidden
                    // and isPrint are strings rather than booleans. sortable is "1" on the first
                    // five columns and empty on confirm_manName and memo, so a consumer must
                    // handle both "1" and "".
                    flag= "FPQueryGrid",
                    field= "sheet_no",
                    title="单号",
                    width=139,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId="",
                },
               
                  new t_sys_grid_column_setting()
                { 
                    flag= "FPQueryGrid",
                    field= "approved",
                    title="审核状态",
                    width=68,
                    align="center",
                    halign="center",
                    formatter="approved",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId="",
                },
                  new t_sys_grid_column_setting()
                {
                    flag= "FPQueryGrid",
                    field= "isStop",
                    title="终止状态",
                    width=68,
                    align="center",
                    halign="center",
                    formatter="stoped",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId="",
                },
                  
              


                new t_sys_grid_column_setting()
                {
                    flag= "FPQueryGrid",
                    field= "supcust_name",
                    title="供应商",
                    width=176,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId="",
                },
                
                new t_sys_grid_column_setting()
                {
                    flag= "FPQueryGrid",
                    field= "oper_date",
                    title="操作日期",
                    width=107,
                    align="center",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId="",
                },  
                new t_sys_grid_column_setting()
                {
                    flag= "FPQueryGrid",
                    field= "confirm_manName",
                    title="审核人",
                    width=64,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId="",
                },
                 new t_sys_grid_column_setting()
                {
                    flag= "FPQueryGrid",
                    field= "memo",
                    title="备注",
                    width=172,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId="",
                }
             
            }; 
            // The list is never null or empty. Its count is fixed at seven by the initializer
            // above.
            return cols;
        }
    }
}
