/*
 * Defines the grid columns for the VIP promotion plan query. Get returns twelve
 * t_sys_grid_column_setting entries whose flag comes from the single readonly field, so every
 * entry shares the value "RptPromotionPlanVipQuery". The columns cover the plan sheet number,
 * branch, start and end dates, approval and stop states, VIP type, item code and name, and three
 * per-VIP limit quantities. Formatters such as "vsBranch", "date", "vsType" and "qty" are stored
 * only as name strings in this class.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Each setting is written with one property per line rather than on a single line. The same
    /// sixteen properties are set as in the single-line layouts in the other files.
    /// </summary>
    public class RptPromotionPlanVipQuery : IColumnSettings
    {
        /// <summary>
        /// Holds the flag once so that all twelve entries use the same value; changing this string
        /// changes the flag of every column this class returns.
        /// </summary>
        private readonly string flag = "RptPromotionPlanVipQuery";

        /// <summary>
        /// Builds fresh objects on every call, so callers can edit the returned list without
        /// affecting the next call. Most entries share sortable "1", hidden "0", isPrint "1" and
        /// empty editor, styler, editable and operId values.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first nine columns take orderIndex 0 to 8, and the three limit columns jump to
            // 14, 15 and 16. The indexes are not contiguous, but list order still matches
            // ascending orderIndex. Widths range from 75 (approve_flag and the three limit
            // columns) to 150 (item_name).
            var tList = new List<t_sys_grid_column_setting>
            {
             new t_sys_grid_column_setting
                {
                    // Inside an object initializer, the left-hand name binds to the new setting's
                    // member and the right-hand name to this class's field. So flag=flag copies
                    // the class-level value into each entry rather than assigning the field to
                    // itself.
                    flag=flag,
                    field="sheet_no",
                    title="方案编号",
                    width=140,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="branch_no",
                    title="门店编号",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="vsBranch",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="start_date",
                    title="促销起始日期",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="end_date",
                    title="促销结束日期",
                    width=110,
                    align="left",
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
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="approve_flag",
                    title="审核状态",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="vip_type",
                    title="会员等级",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="vsType",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="stop_flag",
                    title="终止状态",
                    width=90,
                    align="center",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="item_no",
                    title="商品编码",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="item_name",
                    title="商品名称",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="vip_sheet_qty",
                    title="每单限量",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=14,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="vip_day_qty",
                    title="每人每日限量",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=15,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting
                {
                    flag=flag,
                    field="vip_day_times",
                    title="每日限次",
                    width=75,
                    align="left",
                    halign="center",
                    formatter="qty",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=16,
                    editable="",
                    operId=""
                }
            };

            // Returned as built. The stop_flag column is the only one with center-aligned cells;
            // all the others use left alignment.
            return tList;
        }
    }
}
