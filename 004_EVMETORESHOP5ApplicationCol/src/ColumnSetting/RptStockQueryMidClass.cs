/*
 * Builds the default five-column grid layout for a stock query by mid-level item class. The
 * columns are item_clsno, item_clsname, stock_qty, jcstock_qty and large_qty, with the three
 * quantities using the "qty" formatter. Get allocates the records and returns them in a new list
 * on each call. All columns are sortable, visible and printed.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Fieldless IColumnSettings implementation; Get carries all of its behaviour.
    /// </summary>
    public class RptStockQueryMidClass : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is 0, 1, 2, 2, 3: stock_qty and jcstock_qty both use 2. Any ordering by
            // orderIndex alone cannot separate those two, and in list position stock_qty comes
            // first. Both class columns are 80 wide here, and the quantities align right at width
            // 90.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
            new t_sys_grid_column_setting
            {
                // All five entries repeat this flag value and set checkbox to "0". editable is
                // empty on every entry.
                flag="RptStockQueryMidClass",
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
                flag="RptStockQueryMidClass",
                field="item_clsname",
                title="类别名称",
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
                orderIndex=1,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockQueryMidClass",
                field="stock_qty",
                title="库存数量",
                width=90,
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
            new t_sys_grid_column_setting
            {
                flag="RptStockQueryMidClass",
                field="jcstock_qty",
                title="寄存库存",
                width=90,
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
            new t_sys_grid_column_setting
            {
                flag="RptStockQueryMidClass",
                field="large_qty",
                title="装箱数",
                width=90,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=3,
                editable="",
                operId="",
            },
            };
            // The newly built list is handed back directly; a second call creates different
            // objects.
            return list;
        }
    }
}
