/*
 * Supplies a recharge detail grid layout. Get returns ten columns flagged "CFGrid". They place an
 * item's existing quantity and amount (old_qty, old_amt, editor span) beside the recharge quantity
 * in num2 and the recharge amount in num1, followed by a validity date range and comments.
 * item_no, item_name, sale_price and comments are identical to CCGrid's entries, and num1 shares
 * CCGrid's amount formatter and edSheetAmt editor. A new list is built on every call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Domain;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class CFGrid:IColumnSettings
    {
        /// <summary>
        /// Has no input; the same ten entries come back on every call, each time in a new list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex runs 0, 1, 2, 3, 3, 4, 5, 6, 7, 8. old_qty and num2 both carry 3, so only
            // list position separates them, with old_qty first.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列
                     new t_sys_grid_column_setting() {
                        // Editors split the columns into two kinds. span is set on item_no,
                        // item_name, sale_price, old_qty and old_amt. Named editors are set on the
                        // rest: edRealQtyt on num2, edSheetAmt on num1, edValidDate and
                        // edValidDate1 on begin_date and end_date, and edMemoText on comments.
                        // editable "1" appears only on item_no, sale_price, old_qty and num2.
                        flag="CFGrid" ,
                        field = "item_no",
                        title = "消费项目编号",
                        width = 105,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="span" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=0,
                        editable="1" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "item_name",
                        title = "消费项目名称",
                        width = 196,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="span" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=1,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "sale_price",
                        title = "消费价格",
                        width = 120,
                        align = "right" ,
                        halign="center" ,
                        formatter="price",
                        editor="span" ,
                        sortable="0" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=2 ,
                        editable="1" ,
                        operId=""
                    },
                   new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "old_qty",
                        title = "原有数量",
                        width = 79,
                        align = "right" ,
                        halign="center" ,
                        formatter="qty",
                        editor="span" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=3 ,
                        editable="1" ,
                        operId=""
                    },


                        new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "num2",
                        title = "充值数量",
                        width = 79,
                        align = "right" ,
                        halign="center" ,
                        formatter="qty",
                        editor="edRealQtyt" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=3 ,
                        editable="1" ,
                        operId=""
                    },
             

                      new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "old_amt",
                        title = "原有金额",
                        width = 79,
                        align = "right" ,
                        halign="center" ,
                        formatter="amount",
                        editor="span" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=4 ,
                        editable="" ,
                        operId=""
                    },

                      new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "num1",
                        title = "充值金额",
                        width = 79,
                        align = "right" ,
                        halign="center" ,
                        formatter="amount",
                        editor="edSheetAmt" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=5 ,
                        editable="" ,
                        operId=""
                    },


                       new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "begin_date",
                        title = "开始有效时间",
                        width = 160,
                        align = "center" ,
                        halign="center" ,
                        formatter="date",
                        editor="edValidDate" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=6 ,
                        editable="" ,
                        operId=""
                    },

                    new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "end_date",
                        title = "结束有效时间",
                        width = 160,
                        align = "center" ,
                        halign="center" ,
                        formatter="date",
                        editor="edValidDate1" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=7 ,
                        editable="" ,
                        operId=""
                    },
                         new t_sys_grid_column_setting() {
                        flag="CFGrid" ,
                        field = "comments",
                        title = "备注",
                        width = 120,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="edMemoText" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=8 ,
                        editable="" ,
                        operId=""
                    },
                    #endregion
                };

            // The list is returned as built. The four quantity and amount columns are each 79 wide
            // and right-aligned, with formatter qty on old_qty and num2 and amount on old_amt and
            // num1. The two date columns are 160 wide, centered, with formatter date, and each has
            // its own editor.
            return lst;
        }
    }
}
