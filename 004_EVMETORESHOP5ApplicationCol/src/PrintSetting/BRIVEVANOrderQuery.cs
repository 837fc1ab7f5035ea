/*
 * Supplies the fixed default column layout for an order query grid. Each call to Get builds a
 * fresh list of eleven PrintGridColumnDTO entries, all tagged with temp_no -1. Each entry names
 * its bound field, header title, width, alignment, visibility, formatter name and position.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Transactions;
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    public class BRIVEVANOrderQuery : IPrintSettings
    {
        /// <summary>
        /// Builds the list only from literals, with no input or state. Repeated calls therefore
        /// return separate lists, and a caller may edit one without changing the next result.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0 to 10 in element order, and every column is left-aligned and
            // visible. Widths total 1350: 150 each for the order number, order date and settlement
            // number, 200 for the address, and 100 for each of the other seven columns.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 0, width = 150,  formatter = "order_no",  field = "order_no" ,title = "订单号"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 1, width = 100,  formatter = "",  field = "orderman" ,title = "订单人"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 2, width = 100,  formatter = "mobile",  field = "ordertel" ,title = "联系电话"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 3, width = 100,  formatter = "",  field = "branch_no" ,title = "分店编码"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 4, width = 100,  formatter = "",  field = "branch_name" ,title = "分店名称"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 5, width = 100,  formatter = "order_status",  field = "order_status" ,title = "订单状态"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 6, width = 100,  formatter = "pay_status",  field = "pay_status" ,title = "支付状态"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 7, width = 100,  formatter = "deal_type",  field = "deal_type" ,title = "配送方式"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 8, width = 150,  formatter = "datetime",  field = "order_date" ,title = "下单日期"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex = 9, width = 150,  formatter = "flow_no",  field = "flow_no" ,title = "结算单号"},
                new PrintGridColumnDTO { temp_no = -1,hidden=false,align="left", orderIndex =10, width = 200,  formatter = "address",  field = "send_address" ,title = "地址"}
            };

            // The list is returned as written, without sorting or filtering, so it always holds
            // eleven entries.
            return list;
        }

    }
}
