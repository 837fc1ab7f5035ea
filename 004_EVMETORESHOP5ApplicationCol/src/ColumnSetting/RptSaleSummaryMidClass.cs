/*
 * Builds the default three-column grid layout for a sales summary by mid-level item class. The
 * columns are item_clsno and item_clsname, then so_qty shown with the "qty" formatter. Get creates
 * and returns a new list each call, and every column is sortable, visible and printed.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Fieldless IColumnSettings implementation whose whole behaviour lies in Get.
    /// </summary>
    public class RptSaleSummaryMidClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is 0, 1, 2 with no gaps, matching list order. Only so_qty aligns right
            // and carries a formatter. The two class columns are left-aligned text of widths 80
            // and 90.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
            new t_sys_grid_column_setting
            {
                // All three entries share this flag value and set checkbox to "0". editable stays
                // empty on each, so no column is marked editable.
                flag="RptSaleSummaryMidClass",
                field="item_clsno",
                title="类别编码",
                width=80,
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
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptSaleSummaryMidClass",
                field="item_clsname",
                title="类别名称",
                width=90,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=1,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptSaleSummaryMidClass",
                field="so_qty",
                title="销售数量",
                width=80,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=2,
                editable="",
                operId="",
            },
            };
            // A new list is returned on each call, so one caller's edits do not reach another.
            return list;
        }
    }
}
