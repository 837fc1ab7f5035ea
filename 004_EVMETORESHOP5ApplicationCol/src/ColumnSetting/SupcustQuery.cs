/*
 * Builds the default layout for the grid tagged "SupcustQuery" through IColumnSettings, returning
 * four columns: supcust_no, sup_name, mobile and licence_end_date. All four have sortable "1" and
 * hidden "0", and their orderIndex values run 0 through 3 in list order. licence_end_date is the
 * only column with a formatter ("date") and the only one that is centered; the other three are
 * left aligned with no formatter.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class SupcustQuery : IColumnSettings
    {
        /// <summary>
        /// A new list and new column objects are created on each call. Caller edits do not carry
        /// over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var cols = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // This flag is repeated identically on all four entries. checkbox, editor,
                    // editable and styler are empty strings on each of them.
                    flag= "SupcustQuery",
                    field= "supcust_no",
                    title="供应商编码",
                    width=80,
                    align="left",
                    halign="center",
                    formatter="",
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
                    flag= "SupcustQuery",
                    field= "sup_name",
                    title="供应商名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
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
                    flag= "SupcustQuery",
                    field= "mobile",
                    title="联系方式",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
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
                    flag= "SupcustQuery",
                    field= "licence_end_date",
                    title="许可证有效结束日期",
                    width=150,
                    align="center",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId="",
                },
            };

            // The list always holds exactly four entries.
            return cols;
        }
    }
}
