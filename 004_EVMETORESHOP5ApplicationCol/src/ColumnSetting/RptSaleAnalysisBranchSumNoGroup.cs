/*
 * Defines the default grid columns for a branch sales summary report without grouping, as seven
 * t_sys_grid_column_setting records built and returned by Get. The columns are branch_no and
 * branch_name, then sale_qty, ret_qty, giv_qty, the subtotal sum_qty and qty_proportion. Every
 * record sets sortable to "0", unlike the other layouts in this set, which use "1".
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation; creating one has no side effects, and Get is its
    /// only member.
    /// </summary>
    public class RptSaleAnalysisBranchSumNoGroup : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list on each call, with no parameters and no failure path, so
        /// callers may change the result freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, then 2, 4, 6, 8, 10 in steps of two, so indexes 3, 5, 7 and 9
            // are unused. All five numeric columns are right-aligned. The four quantity columns
            // use "qty", while qty_proportion alone uses "percent". The two branch columns stay
            // left-aligned with no formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
            new t_sys_grid_column_setting
            {
                // The flag string is identical in all seven entries and matches the class name.
                // checkbox is "0" throughout, never empty. Every column is visible (hidden "0")
                // and printed (isPrint "1"), and none is marked editable.
                flag="RptSaleAnalysisBranchSumNoGroup",
                field="branch_no",
                title="分店编码",
                width=80,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="0",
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
                flag="RptSaleAnalysisBranchSumNoGroup",
                field="branch_name",
                title="分店名称",
                width=120,
                align="left",
                halign="center",
                formatter="",
                editor="",
                sortable="0",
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
                flag="RptSaleAnalysisBranchSumNoGroup",
                field="sale_qty",
                title="销售数量",
                width=100,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="0",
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
                flag="RptSaleAnalysisBranchSumNoGroup",
                field="ret_qty",
                title="退货数量",
                width=100,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="0",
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
                flag="RptSaleAnalysisBranchSumNoGroup",
                field="giv_qty",
                title="赠送数量",
                width=100,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=6,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptSaleAnalysisBranchSumNoGroup",
                field="sum_qty",
                title="数量小计",
                width=80,
                align="right",
                halign="center",
                formatter="qty",
                editor="",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=8,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptSaleAnalysisBranchSumNoGroup",
                field="qty_proportion",
                title="数量占比",
                width=100,
                align="right",
                halign="center",
                formatter="percent",
                editor="",
                sortable="0",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=10,
                editable="",
                operId="",
            },
            };
            // The freshly created list goes back to the caller uncopied; it is not cached, so
            // nothing is shared between calls.
            return list;
        }
    }
}
