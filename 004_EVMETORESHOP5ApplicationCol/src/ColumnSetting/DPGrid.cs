/*
 * Supplies the column layout for the grid tagged "DPGrid" as eleven hard-coded
 * t_sys_grid_column_setting rows returned by Get. The rows cover a voucher number, a type name,
 * four money columns, branch, supplier code, two datetime columns and a memo. The money columns
 * (should_amt, already_amt, not_amt, other_amt) share width 120, right alignment and the "amount"
 * formatter, which sets them apart from the left- or center-aligned text and date columns. Only
 * other_amt and memo name an editor, "edSheetAmt" and "edMemoText", and every other row leaves
 * editor empty.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so Get's output does not depend on the instance or on earlier calls.
    /// </summary>
    public class DPGrid : IColumnSettings
    {
        /// <summary>
        /// Each call allocates and fills a new list, so changes a caller makes to the rows or to
        /// the list do not carry into later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex here starts at 1, not 0, and voucher_no and sheet_name both carry 1. The
            // eleven rows therefore map to indexes 1 to 10 with one repeat, and only the
            // initializer order, voucher_no first, separates that pair. Inserting a column does
            // not renumber the indexes after it, so those must be edited by hand.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting{
                // flag stays "DPGrid" on every row so each row carries the same grid name as its
                // siblings. The formatter strings "sheetNo", "amount" and "datetime" and the
                // editor strings are resolved outside this class, so a misspelling is not caught
                // at compile time. memo is the only row whose sortable is "" rather than "1".
                flag = "DPGrid",
                field = "voucher_no",
                title = "单号",
                width = 140,
                align = "left",
                halign = "center",
                formatter = "sheetNo",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 1,
                editable= "",
                operId=""
                } , new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "sheet_name",
                title = "类型",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 1,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "should_amt",
                title = "应付金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 2,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "already_amt",
                title = "已付金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 3,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "not_amt",
                title = "未付金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 4,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "other_amt",
                title = "优惠金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "edSheetAmt",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 5,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "branch_name",
                title = "门店机构",
                width = 150,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 6,
                editable= "",
                operId=""
                }, new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "supcust_no",
                title = "供应商编码",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 7,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "oper_date",
                title = "单据日期",
                width = 130,
                align = "center",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 8,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "acc_date",
                title = "约定付款日期",
                width = 130,
                align = "center",
                halign = "center",
                formatter = "datetime",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 9,
                editable= "",
                operId=""
                },new t_sys_grid_column_setting{
                flag = "DPGrid",
                field = "memo",
                title = "备注",
                width = 170,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "edMemoText",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint= "1",
                styler = "",
                orderIndex = 10,
                editable= "",
                operId=""
                }
            };
            // Returns the list with all eleven rows, and no branch can return null or an empty
            // list.
            return columns;
        }

    }
}
