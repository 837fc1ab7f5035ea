/*
 * Supplies the default grid column layout for the picking detail analysis report as a fixed list
 * of t_sys_grid_column_setting records, one per column. Get builds the list from object
 * initializers and returns it. It takes no input and keeps no shared state, so every call yields a
 * new list of new objects. Each record pairs a data field with a header title, a width, alignments
 * and a formatter key. String flags on each record cover sorting, hiding, printing, editing and
 * the checkbox. All thirteen columns have hidden set to "0" and isPrint set to "1".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and holds no fields, so an instance is interchangeable with any
    /// other and needs no setup before Get is called.
    /// </summary>
    public class RptPickingDetailAnalysis : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments and reads nothing external, so it cannot fail on input and returns
        /// the same thirteen entries in the same order each time. The orderIndex values run 0 to 5
        /// and then 8 to 14, which leaves 6 and 7 unused.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in ascending orderIndex, so list position and orderIndex agree here.
            // org_realqty, real_qty and diff_qty use the "qty" formatter with right alignment, and
            // price and sale_price use "amount". Text columns align left, and every header uses
            // halign "center". editable is "1" only on org_realqty, real_qty, price and
            // sale_price; it is empty elsewhere, including diff_qty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
            new t_sys_grid_column_setting
            {
                // Every entry repeats this same flag string, which equals the class name and
                // groups the rows as one report's set. Editing it in a single entry would separate
                // that column from the others. Only sheet_no sets checkbox to "0"; the remaining
                // entries leave it as an empty string. operId, styler and editor are empty strings
                // rather than null.
                flag="RptPickingDetailAnalysis",
                field="sheet_no",
                title="拣货单号",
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
                orderIndex=0,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="item_no",
                title="货号",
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
                orderIndex=1,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="item_name",
                title="品名",
                width=130,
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
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="org_realqty",
                title="源单数量",
                width=80,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=3,
                editable="1",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="real_qty",
                title="拣货数量",
                width=80,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=4,
                editable="1",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="diff_qty",
                title="差异数量",
                width=80,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=5,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="voucher_no",
                title="源单号",
                width=130,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=8,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="customer_no",
                title="客户编码",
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
                orderIndex=9,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="customer_name",
                title="客户名称",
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
                orderIndex=10,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="orgbranch_no",
                title="源单分店编码",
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
                orderIndex=11,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="orgbranch_name",
                title="源单分店名称",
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
                orderIndex=12,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="price",
                title="档案进价",
                width=100,
                align="right",
                halign="center",
                formatter="amount",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=13,
                editable="1",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptPickingDetailAnalysis",
                field="sale_price",
                title="档案零售价",
                width=100,
                align="right",
                halign="center",
                formatter="amount",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="",
                isPrint="1",
                styler="",
                orderIndex=14,
                editable="1",
                operId="",
            },
            };
            // The list is created inside this call and returned as is, so the caller owns it and
            // can reorder or edit entries without changing what later calls return.
            return list;
        }
    }
}
