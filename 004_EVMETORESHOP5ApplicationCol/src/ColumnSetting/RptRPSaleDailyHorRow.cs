/*
 * Supplies the column layout for the grid whose flag is RptRPSaleDailyHorRow, as a list of 18
 * t_sys_grid_column_setting entries built from literals on every call to Get, with no cached or
 * shared state. The columns begin with salesperson and customer identifiers and a payment date.
 * They continue with sales, return, receivable, received, discount and outstanding amounts, and
 * end with seven payment-method amount columns named by short uppercase codes. Every column is
 * sortable, visible and printed, and headers are centred. Every amount is right-aligned at width
 * 90 with the amount formatter. The amounts are only labelled and formatted here; nothing in this
 * file computes them.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so the output of Get is all the class provides.
    /// </summary>
    public class RptRPSaleDailyHorRow : IColumnSettings
    {
        /// <summary>
        /// Builds the 18 entries in display sequence. orderIndex runs from 0 to 10 on the first
        /// eleven entries and then stays at 11 for the last seven.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // A new list is created on every call, so changes one caller makes are not seen by
            // another.
            List<t_sys_grid_column_setting> _lstGrid = new List<t_sys_grid_column_setting>();
            // The field value oper_id names a data column; it is separate from the entry's own
            // operId property, which is an empty string here and in every other entry.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "oper_id",
                title = "业务员编码",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            });

            // Salesperson name follows its code at orderIndex 1, widened to 100.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "oper_name",
                title = "业务员",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            });

            // The customer number column is bound to supcust_no.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "supcust_no",
                title = "客户编号",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "",
                operId = ""
            });

            // Here sup_name is titled as the customer name and widened to 120, the widest column
            // in this grid. RptMonthItemJXCAnalysis gives the same field a supplier title under
            // its own flag.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "sup_name",
                title = "客户名称",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""
            });
            // Payment date is left-aligned and has no formatter set, unlike the amount columns
            // that follow.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "pay_date",
                title = "付款日期",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""
            });

            // Sales amount starts the amount columns; from here to the end, every entry is
            // right-aligned, 90 wide and uses the amount formatter.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "sale_amt",
                title = "销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
            });

            // Return amount sits at orderIndex 6.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "ret_amt",
                title = "退货金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "",
                operId = ""
            });

            // The receivable column is bound to the bare field name amt.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "amt",
                title = "应收金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "",
                operId = ""
            });

            // already_amt carries the received-amount title.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "already_amt",
                title = "实收金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                editable = "",
                operId = ""
            });
            // already_amt2 is titled as a discount amount, not a second received amount, although
            // it shares the already_amt stem.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "already_amt2",
                title = "优惠金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                editable = "",
                operId = ""
            });

            // should_amt is titled as the outstanding amount and is the last column with an
            // orderIndex of its own, 10.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "should_amt",
                title = "未收金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId = ""
            });

            // This is the first of seven payment-method columns that all use orderIndex 11, so
            // only their position in this list sets them apart.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "CZP",
                title = "储值卡支付",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // Apart from field and title, every setting matches CZP, including orderIndex 11.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "PTB",
                title = "银行转账",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // Another payment-method column at orderIndex 11, with the same width and formatter as
            // the rest of the group.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "PTT",
                title = "托收承付",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // This column also uses orderIndex 11, width 90 and the amount formatter.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "PTZ",
                title = "现金支票",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // RMB keeps the same layout as the other payment-method columns.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "RMB",
                title = "人民币付款",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // RPA is titled as a receivable and sits with the payment-method group at orderIndex
            // 11.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "RPA",
                title = "应收款",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // SPY is the last payment-method column and the last entry in the list.
            _lstGrid.Add(new t_sys_grid_column_setting()
            {
                flag = "RptRPSaleDailyHorRow",
                field = "SPY",
                title = "扫码付",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 11,
                editable = "",
                operId = ""
            });
            // Returns all 18 entries, so the result is never null or empty.
            return _lstGrid;
        }
    }
}
