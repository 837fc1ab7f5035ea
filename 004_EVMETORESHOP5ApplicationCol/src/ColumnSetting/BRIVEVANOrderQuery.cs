/*
 * Supplies the eleven column definitions for the order-query grid flagged "BRIVEVANOrderQuery":
 * order number, orderer, contact phone, branch code and name, order status, payment status,
 * delivery method, order date, settlement number and address. Get returns a new list on each call
 * and holds no state. The entries are declared in orderIndex order, 0 through 10.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so a single instance can serve any number of calls to Get.
    /// </summary>
    public class BRIVEVANOrderQuery:IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // One shared local, so every column gets the same flag.
            string formClassName ="BRIVEVANOrderQuery";
            // Seven columns have sortable "1": order number, branch code, order status, payment
            // status, delivery method, order date and settlement number. The orderer, phone,
            // branch name and address have "0". Every column is left-aligned and visible.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                 new t_sys_grid_column_setting()
                {
                    // Five columns use a formatter key equal to their own field name: order_no,
                    // order_status, pay_status, deal_type and flow_no. The phone column uses
                    // "mobile", the order date "datetime" and the address "address". The orderer,
                    // branch code and branch name pass an empty formatter. Widths are 150 for
                    // order number, order date and settlement number, 200 for the address and 100
                    // for the rest.
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "1",
                    orderIndex = 0,
                    width=150,
                    formatter="order_no",
                    field = "order_no",
                    title = "订单号"
                },
                new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "0",
                    orderIndex = 1,
                    width=100,
                    formatter = "",
                    field = "orderman",
                    title = "订单人"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "0",
                     orderIndex = 2,
                     width=100,
                     formatter="mobile",
                    field = "ordertel",
                    title = "联系电话"
                },
                new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "1",
                    orderIndex = 3,
                    width=100,
                    formatter = "",
                    field = "branch_no",
                    title = "分店编码"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "0",
                    orderIndex = 4,
                    width=100,
                    formatter = "",
                    field = "branch_name",
                    title = "分店名称"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "1",
                     orderIndex = 5,
                     width=100,
                     formatter="order_status",
                    field = "order_status",
                    title = "订单状态"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "1",
                     orderIndex = 6,
                     width=100,
                     formatter="pay_status",
                    field = "pay_status",
                    title = "支付状态"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "1",
                     orderIndex = 7,
                     width=100,
                     formatter="deal_type",
                    field = "deal_type",
                    title = "配送方式"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "1",
                     orderIndex = 8,
                     width=150,
                     formatter="datetime",
                    field = "order_date",
                    title = "下单日期"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "1",
                     orderIndex = 9,
                     width=150,
                     formatter="flow_no",
                    field = "flow_no",
                    title = "结算单号"
                },
                 new t_sys_grid_column_setting()
                {
                    flag = formClassName,
                    hidden = "0",
                    align = "left",
                    sortable = "0",
                     orderIndex = 10,
                     width=200,
                     formatter="address",
                    field = "send_address",
                    title = "地址"
                },
            };
            // The comma after the last entry is allowed by a C# collection initializer and adds no
            // element, so the list still holds eleven items.
            return list;
        }
    }
}
