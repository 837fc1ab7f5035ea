/*
 * Supplies the default grid columns for a stored-value card payment summary per branch and day, as
 * eight t_sys_grid_column_setting records returned by Get. Three text columns come first:
 * branch_no, branch_name and oper_date. Five money columns with the "amount" formatter follow. One
 * of them, residual_amt1, is set hidden and excluded from printing while staying in the list, so
 * it is still defined but not shown by default.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings without any fields, so separate instances return equal layouts.
    /// </summary>
    public class RptSaveCardPaysumBranchDay : IColumnSettings
    {
        /// <summary>
        /// Has no parameters and no branching, so it always yields the same eight entries in the
        /// same order, each freshly allocated.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 7 without gaps, in list order. oper_date is a left-aligned
            // column with an empty formatter. consum_amt, cons_amt, residual_amt1, pay_amount and
            // real_amt are right-aligned, 90 wide, and use "amount". All columns are sortable, and
            // none is marked editable.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>{
            new t_sys_grid_column_setting
            {
                // Each entry carries this same flag value. residual_amt1 is the only entry with
                // hidden "1" and isPrint "0". Every other entry has hidden "0" and isPrint "1",
                // and all set checkbox to "0". If residual_amt1 should appear, both of its flags
                // would need changing, since hiding and printing are set separately.
                flag="RptSaveCardPaysumBranchDay",
                field="branch_no",
                title="消费门店编号",
                width=100,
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
                flag="RptSaveCardPaysumBranchDay",
                field="branch_name",
                title="消费分店名称",
                width=100,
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
                flag="RptSaveCardPaysumBranchDay",
                field="oper_date",
                title="操作时间",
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
                flag="RptSaveCardPaysumBranchDay",
                field="consum_amt",
                title="充值金额",
                width=90,
                align="right",
                halign="center",
                formatter="amount",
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
                flag="RptSaveCardPaysumBranchDay",
                field="cons_amt",
                title="消费金额",
                width=90,
                align="right",
                halign="center",
                formatter="amount",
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
                flag="RptSaveCardPaysumBranchDay",
                field="residual_amt1",
                title="结余金额",
                width=90,
                align="right",
                halign="center",
                formatter="amount",
                editor="",
                sortable="1",
                hidden="1",
                checkbox="0",
                isPrint="0",
                styler="",
                orderIndex=5,
                editable="",
                operId="",
            },
            new t_sys_grid_column_setting
            {
                flag="RptSaveCardPaysumBranchDay",
                field="pay_amount",
                title="应缴金额",
                width=90,
                align="right",
                halign="center",
                formatter="amount",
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
            new t_sys_grid_column_setting
            {
                flag="RptSaveCardPaysumBranchDay",
                field="real_amt",
                title="充值实收金额",
                width=90,
                align="right",
                halign="center",
                formatter="amount",
                editor="",
                sortable="1",
                hidden="0",
                checkbox="0",
                isPrint="1",
                styler="",
                orderIndex=7,
                editable="",
                operId="",
            },
            };
            // The list is built per call and not stored, so callers receive their own instance.
            return list;
        }
    }
}
