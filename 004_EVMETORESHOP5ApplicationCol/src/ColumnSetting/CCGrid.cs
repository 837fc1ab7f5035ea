/*
 * Supplies an editable detail grid layout for consumption items. Get returns six columns flagged
 * "CCGrid". The first three are item number, name and price, all with editor span. They are
 * followed by the transfer-in quantity in real_qty, the transfer-in amount in num1, and comments,
 * each with its own named editor. A new list is built on every call.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Domain;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    public class CCGrid:IColumnSettings
    {
        /// <summary>
        /// Has no parameters and shares no state; each call returns a freshly built list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex runs 0, 1, 2, 3, 5, 8, leaving 4, 6 and 7 unused. The num1 column at 5
            // and comments at 8 have the same indexes as the matching columns in CFGrid.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列
                     new t_sys_grid_column_setting() {
                        // editable is "1" on item_no, sale_price and real_qty and empty on the
                        // rest. Every column sets an editor: span on the three item columns,
                        // edRealQtyt on real_qty, edSheetAmt on num1 and edMemoText on comments.
                        flag="CCGrid" ,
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
                        flag="CCGrid" ,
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
                        flag="CCGrid" ,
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
                        flag="CCGrid" ,
                        field = "real_qty",
                        title = "转入数量",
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
                        flag="CCGrid" ,
                        field = "num1",
                        title = "转入金额",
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
                        flag="CCGrid" ,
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

            // The list is returned as built. The item_no, item_name, sale_price and comments
            // entries match CFGrid's in title, width, alignment, formatter, editor and editable,
            // and num1 uses the same amount formatter and edSheetAmt editor there, so keeping the
            // two grids alike means editing both classes.
            return lst;
        }
    }
}
