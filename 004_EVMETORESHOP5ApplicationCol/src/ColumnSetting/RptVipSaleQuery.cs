/*
 * Holds the column layout for the RptVipSaleQuery grid as data. Get fills one list with sixteen
 * t_sys_grid_column_setting rows covering branch, sale line, price, quantity, cashier and member
 * fields, then returns it. Nothing is read from outside and nothing persists between calls, so the
 * same values come back every time.
 */
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class is stateless: it has no fields or constructor, so an instance can be created and
    /// discarded for each call.
    /// </summary>
    public class RptVipSaleQuery : IColumnSettings
    {
        /// <summary>
        /// The returned list is new on each call, so callers can append, remove or reorder rows
        /// without affecting any other caller.
        /// </summary>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // All sixteen rows set sortable "1", hidden and checkbox "0", isPrint "1" and halign
            // "center"; they differ only in field, title, width, align and formatter.
            // source_price, sale_price, sale_qnty and sale_money are right-aligned, with
            // formatters "price", "price", "qty" and "amount". oper_date uses "datetime".
            // orderIndex equals list position, from 0 to 15. Every flag repeats the class name, so
            // renaming one without the other leaves them different. The widths total 1708.
            List<Entity.t_sys_grid_column_setting> list = new List<Entity.t_sys_grid_column_setting>() {
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="branch_no", title="分店编码", width= 80, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 0, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="branch_name", title="分店名称", width= 128, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 1, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="flow_no", title="单号", width= 140, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 2, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="oper_date", title="销售时间", width= 140, align="left",  halign="center", formatter="datetime", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 3, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="item_clsno", title="类别", width= 80, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 4, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="item_no", title="货号", width= 160, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 5, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="item_name", title="品名", width= 160, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 6, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="source_price", title="原价", width= 80, align="right",  halign="center", formatter="price", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 7, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="sale_price", title="销售价", width= 80, align="right",  halign="center", formatter="price", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 8, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="sale_qnty", title="数量", width= 100, align="right",  halign="center", formatter="qty", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 9, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="sale_money", title="小计金额", width= 100, align="right",  halign="center", formatter="amount", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 10, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="oper_id", title="收银员", width= 80, align="center",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 11, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="sale_man", title="售货员", width= 80, align="center",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 12, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="card_id", title="会员ID", width= 100, align="left",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 13, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="vip_name", title="会员姓名", width= 100, align="center",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 14, editable="", operId=""},
                new Entity.t_sys_grid_column_setting() { flag="RptVipSaleQuery", field="mobile", title="手机号", width= 100, align="center",  halign="center", formatter="", editor="", sortable = "1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex= 15, editable="", operId=""}

            };

            // The list is returned untouched, so its order is the declaration order above.
            return list;
        }
    }
}
