/*
 * Defines the default grid columns for a stock query broken down by branch and top-level item
 * class. The columns are seven t_sys_grid_column_setting records built and returned by Get. They
 * are branch_no and branch_name, item_clsno and item_clsname, then three quantities: stock_qty,
 * jcstock_qty and large_qty. All three quantities use the "qty" formatter. Every column is
 * sortable, visible and printed.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// IColumnSettings implementation with no state; its only behaviour is in Get.
    /// </summary>
    public class RptStockQueryBigClassBranch : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list of seven entries on every call, with no input to check and no
        /// failure case.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 6 without gaps and follows list order. The branch pair
            // comes before the class pair, so rows read branch first. The four text columns align
            // left with widths 80, 120, 80 and 110. The three quantity columns align right at
            // width 90.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
            new t_sys_grid_column_setting
            {
                // The flag value is the same on all seven entries and matches the class name.
                // checkbox is "0" on each entry, and editable, editor, styler and operId are empty
                // strings throughout.
                flag="RptStockQueryBigClassBranch",
                field="branch_no",
                title="门店编码",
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
                flag="RptStockQueryBigClassBranch",
                field="branch_name",
                title="门店名称",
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
                orderIndex=1,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockQueryBigClassBranch",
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
                orderIndex=2,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockQueryBigClassBranch",
                field="item_clsname",
                title="类别名称",
                width=110,
                align="left",
                halign="center",
                formatter="",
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
            new t_sys_grid_column_setting
            {
                flag="RptStockQueryBigClassBranch",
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
                orderIndex=4,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockQueryBigClassBranch",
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
                orderIndex=5,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptStockQueryBigClassBranch",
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
                orderIndex=6,
                editable="",
                operId="",
            },
            };
            // The list belongs to the caller once returned, since it is not kept anywhere in this
            // class.
            return list;
        }
    }
}
