/*
 * Defines five columns for the points-discount grid flagged "ScoreDiscount": membership level
 * number, level name, points, discount and description. Get builds a new list on each call and
 * shares no state.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; each instance yields the same list contents.
    /// </summary>
    public class ScoreDiscount : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1 to 5 in list order, starting at 1 rather than 0. Every column is
            // visible, printable, has a centred header and leaves sortable, editor and editable
            // empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Points and discount are right-aligned but, unlike the quantity columns of
                    // the report grids, set no formatter key. The three text columns are
                    // left-aligned. Widths are 80 for level number, points and discount, 100 for
                    // level name and 200 for description.
                    flag = "ScoreDiscount",
                    field = "vip_type",
                    title = "等级编号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "ScoreDiscount",
                    field = "type_name",
                    title = "会员等级",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "ScoreDiscount",
                    field = "acc_num",
                    title = "积分",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "ScoreDiscount",
                    field = "accdisc",
                    title = "折扣",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting(){
                    flag = "ScoreDiscount",
                    field = "memo",
                    title = "说明",
                    width = 200,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                }
            };
            // The list is returned as declared, with no sorting applied.
            return list;
        }
    }
}
