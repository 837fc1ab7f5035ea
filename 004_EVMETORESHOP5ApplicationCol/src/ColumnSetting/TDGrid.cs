/*
 * Describes the twelve line-item columns of the grid flagged "TDGrid", returned as a new
 * t_sys_grid_column_setting list on each Get call. Input columns pair editable "1" with a named
 * ed* editor, while display-only columns such as item_subno, item_name, unit_no and item_size use
 * the "span" editor with an empty editable. Quantity columns are right-aligned with the "qty"
 * formatter; text and date columns are left-aligned. The PrintSetting TDGrid class repeats the
 * same fields, titles, widths, alignments, formatters and orderIndex values, so keeping the two in
 * step means editing both.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// The PrintSetting namespace has another class named TDGrid, so references must use the right
    /// namespace to get this on-screen layout.
    /// </summary>
    public class TDGrid : IColumnSettings
    {
        /// <summary>
        /// Takes no input and keeps no state; the whole list is rebuilt on every call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Single flag value for all twelve entries.
            string formName = "TDGrid";
            // orderIndex runs 0 to 7 for the first eight entries, then jumps to 15 and 16 for the
            // two dates and 26 for memo. db_no reuses 0, the same value as item_no. Ordering by
            // orderIndex therefore does not match list order, and those two entries tie on 0. The
            // widths sum to 1282.
            var rvList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting
            {
                // Six columns are set editable "1": item_no, item_barcode, large_qty, real_qty,
                // produce_date and valid_date, each with its own ed* editor. sortable is an empty
                // string on every entry in this layout.
                flag = formName,
                field = "item_no",
                title = "货号",
                width = 105,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "edItemNoText",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "1",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_subno",
                title = "自编码",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 1,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_barcode",
                title = "批次",
                width = 130,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "edBarcode",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 2,
                editable = "1",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_name",
                title = "品名",
                width = 196,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "unit_no",
                title = "单位",
                width = 44,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 4,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "item_size",
                title = "规格",
                width = 75,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "span",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 5,
                editable = "",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "large_qty",
                title = "箱数",
                width = 87,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "edLargeQtyNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                editable = "1",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "real_qty",
                title = "数量",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "edRealQtyNumber",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                editable = "1",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "produce_date",
                title = "生产日期",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "edProduceDate",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                editable = "1",
                operId = ""
            },
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "valid_date",
                title = "有效日期",
                width = 103,
                align = "left",
                halign = "center",
                formatter = "outOfDate",
                editor = "edValidDate",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                editable = "1",
                operId = ""
            },
            
            new t_sys_grid_column_setting
            {
                flag = formName,
                field = "memo",
                title = "备注",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "edMemoText",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 26,
                editable = "",
                operId = ""
            },
            
             new t_sys_grid_column_setting
            {
                flag = formName,
                field = "db_no",
                title = "方式",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "edDbNoText",
                editor = "edDbNoText",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 0,
                editable = "",
                operId = ""
            },
            };
            // unit_no and item_size are the only entries with isPrint "0". memo names the
            // edMemoText editor but has an empty editable. db_no names edDbNoText as both its
            // formatter and its editor, and valid_date is the only column using the "outOfDate"
            // formatter.
            return rvList;
        }
    }
}
