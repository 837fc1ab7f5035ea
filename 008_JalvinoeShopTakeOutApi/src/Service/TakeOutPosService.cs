/*
 * Serves the takeout POS terminal from the store database through Dapper. It checks operator
 * logins, pages takeout orders of types 3 and 4 with their sale lines, costs and prices, and maps
 * order and refund status codes to text. It also marks merchant cancellations and reads or deletes
 * print rows from the last day. Login, CheckPosIsBind and RebindPos all work on the isTakeaway
 * flag in t_sys_pos_status: Login claims the flag when no POS of the branch holds it,
 * CheckPosIsBind reads it, and RebindPos moves it to another POS.
 */
using Dapper;
using Jalvino.eShop.TakeOutApi.Service;
using Jalvino.eShop.TaskOutLib;
using Jalvino.eShop.TaskOutLib.Dto;
using Jalvino.eShop.TaskOutLib.Dto.Order;
using Jalvino.eShop.TaskOutLib.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Jalvino.eShop.TakeOutApi.Service
{
  public  class TakeOutPosService:AppBaseService
    {

        /// <summary>
        /// 外卖机登录
        /// </summary>
        /// <param name="oper_id"></param>
        /// <param name="pwd"></param>
        /// <param name="pos_id"></param>
        /// <returns></returns>
        public int Login(string oper_id,string pwd,string pos_id,string branch_no,ref string bind_pos_id)
        {
            // Return codes: -1 means wrong operator, wrong password or a status other than 正常. -3
            // means pos_id is not registered for the branch, and -2 means another POS already
            // holds takeout, with its id left in bind_pos_id. 1 means this POS already holds
            // takeout; any other result is the row count of the update that claims the flag.
            string sql = "select oper_id from t_sys_operator where oper_id=@oper_id and oper_pw=@oper_pw and oper_status='正常' ";

            // The trimmed password is encrypted with SIConverter before the query, so it is
            // compared in encrypted form against oper_pw.
            string pwd_encrypt = SIConverter.Encrypt(pwd.Trim());
            string _oper_id= Connection.QueryFirstOrDefault<string>(sql, new { oper_id = oper_id, oper_pw = pwd_encrypt });
            if(string.IsNullOrEmpty(_oper_id))
            {
                return -1;
            }
            string sql2 = "select pos_id from t_sys_pos_status where   pos_id=@pos_id and branch_no=@branch_no";

            string _pos_id = Connection.QueryFirstOrDefault<string>(sql2, new { pos_id = pos_id, branch_no = branch_no });
            if (string.IsNullOrEmpty(_pos_id))
            {
                return -3;
            }
            string sql3 = "select pos_id from t_sys_pos_status where isTakeaway=1 and branch_no=@branch_no";

             // QueryFirstOrDefault gives null when no POS of the branch is flagged, and in that
             // case the flag is claimed for pos_id.
             bind_pos_id =Connection.QueryFirstOrDefault<string>(sql3,new { branch_no=branch_no});
            if (string.IsNullOrEmpty(bind_pos_id))
            {
                // sql2 has already found pos_id in this branch, so this update normally changes
                // one row and returns 1.
                return Connection.Execute("update t_sys_pos_status set isTakeaway=1 where pos_id=@pos_id and branch_no=@branch_no", new { pos_id = pos_id, branch_no= branch_no });
            }
            else
            {
                if(bind_pos_id== pos_id)
                {
                    return 1;
                }
                else
                {
                    return -2;

                }

            }
           
        }

        public string GetOperName(string oper_id)
        {
            string sql = "select oper_name from t_sys_operator where oper_id=@oper_id";

            return Connection.QueryFirstOrDefault<string>(sql, new { oper_id = oper_id });
        }

        /// <summary>
        /// 外卖机获取分页订单
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="start_date"></param>
        /// <param name="end_date"></param>
        /// <returns></returns>
        public List<OrderDto> GetOrderList(string branch_no,string order_no, string start_date, string end_date, int status, RequestContext context)
        {
            // Dates are widened to whole days, so a start and end on the same day cover it from
            // 00:00:00 to 23:59:59.
            start_date = string.Format("{0} 00:00:00", start_date);
            end_date = string.Format("{0} 23:59:59", end_date);
            List<OrderDto> responseList = new List<OrderDto>();

            StringBuilder sb = new StringBuilder();
            // {0} is a column placeholder that string.Format fills later; only orders with
            // TakeawayType 3 or 4 are listed.
            sb.Append("select {0} from t_takeaway_orders where OrderTime  between @start_date and @end_date  and BranchNo=@branch_no  ");

            sb.Append( " and ( TakeawayType=4 or TakeawayType=3 )");
            if (!string.IsNullOrEmpty(order_no))
            {
                sb.Append(" and OrderId=@OrderId ");
            }
            // Status 0 keeps OrderStatus 2 or 4 with a refund status other than 0. Status 1 keeps
            // refund status 0 whatever the order status, so an order at 4|0 appears there. Status
            // 2 keeps OrderStatus 8 or 9 with a refund status other than 0, and any other value
            // adds no status filter.
            switch (status)
            {
                case 0:
                    sb.Append(" and ( OrderStatus=2 or OrderStatus=4 ) and RefundStatus != 0 ");
                    break;
                case 1:
                    sb.Append(" and  RefundStatus = 0 ");
                    break;

                case 2:
                    sb.Append(" and ( OrderStatus=8 or OrderStatus=9 ) and RefundStatus != 0 ");
                    break;
                default:
                    break;
            }
            string sql_1 = sb.ToString();

            {
                string sqlCount = string.Format(sql_1, "*");

                // Paging always sorts by Id, overriding whatever order the caller put in context.
                context.orderBy = "Id";
                var sql = PageQuery(sqlCount, context.PageIndex, context.PageSize, context.orderBy, context.IsAsc);

                var p1 = new { start_date = start_date, end_date = end_date, branch_no = branch_no,OrderId=order_no };
                // The total is counted with the same filtered SQL and parameters, so it matches
                // the pages returned.
                context.Total = GetTotal(sqlCount, p1);
                var master = Connection.Query<OrderMasterDto>(sql, p1).ToList();

                // Only this page's order ids drive a single detail query, and Dapper expands the
                // list into the IN clause.
                var orderList = master.Select(x => x.OrderId).ToList();


                // Each sale line is matched to its mapped item by Pid and spec id, with ISNULL
                // letting a missing SubPid match a missing ESpecId. The line is then joined to
                // branch price, item class and branch stock for the price and cost fields. Because
                // these are left joins, lines with no mapping are kept and those fields stay null.
                string sqlDetail = $@" select stock.avg_cost as cost_price ,cls.item_flag, bp.price as in_price,  bp.sale_price as source_price,bp.vip_price, bp.sale_price, items.ItemNo as item_no, details.* from t_takeaway_order_saleitems details with(nolock) 
                        left join t_takeaway_items items with(nolock) on details.Pid=items.EItemId AND  ISNULL(details.SubPid,'') = ISNULL(items.ESpecId,'')  and  items.BranchNo=@branch_no
                        left join t_pc_branch_price bp with(nolock) on bp.item_no=items.ItemNo and branch_no=@branch_no 
                        left join t_bd_item_info i_item with(nolock) on i_item.item_no=items.ItemNo 
                        left join t_bd_item_cls cls with(nolock) on cls.item_clsno=i_item.item_clsno
                        left join t_im_branch_stock stock with(nolock) on stock.branch_no=@branch_no and stock.item_no=items.ItemNo
                        where OrderId in @order_list
";

                var p2 = new { order_list = orderList, branch_no = branch_no };

                var detail = Connection.Query<OrderDetail>(sqlDetail, p2).ToList();
                // Details are attached to their order in memory by OrderId, so an order with no
                // lines gets an empty list.
                master.ForEach(m =>
                {
                    OrderDto r = new OrderDto()
                    {
                        master = m,
                        details = detail.Where(t => t.OrderId == m.OrderId).ToList()
                    };


                    responseList.Add(r);
                });

                return responseList;
            }
        }


        private string GetStatusDes(int platform, int orderStatus,int refundStatus)
        {
            // The two codes form a key such as "4|0" for orderStatus 4 and refundStatus 0, which
            // maps to 待商家确认退款.
            string key = string.Format("{0}|{1}", orderStatus, refundStatus);
            //美团
            if (platform == 3)
            {
                switch (key)
                {
                    case "4|-1":
                        return "已接单";
                    case "4|0":
                        return "待商家确认退款";
                    case "4|2":
                        return "商家同意退款";
                    case "4|1":
                        return "商家驳回退款";
                    case "4|4":
                        return "客服帮商家同意退款";
                    case "4|5":
                        return "超过3小时自动同意";
                    case "9|0":
                        return "系统自动同意退款";
                    case "9|2":
                        return "商家取消";
                    default:
                        break;
                }
            }
            // Platform 4 uses the same table as platform 3; any other platform, or any pair not
            // listed, gives an empty string.
            if (platform == 4)
            {
                switch (key)
                {
                    case "4|-1":
                        return "已接单";
                    case "4|0":
                        return "待商家确认退款";
                    case "4|2":
                        return "商家同意退款";
                    case "4|1":
                        return "商家驳回退款";
                    case "4|4":
                        return "客服帮商家同意退款";
                    case "4|5":
                        return "超过3小时自动同意";
                    case "9|0":
                        return "系统自动同意退款";
                    case "9|2":
                        return "商家取消";
                    default:
                        break;
                }
            }
            return "";
        }

        /// <summary>
        /// Values are appended to the caller's lists rather than replacing them. Any status other
        /// than 0, 1 or 2 keeps the defaults, order status 2 and refund status -1.
        /// </summary>
        private void GetEleStatus(int status, List<int> statusList, List<int> refundStatusList)
        {
            string _status = "2";
            string _refundStatus = "-1";
            if (status == 0)
            {
                _status = "2,4";
                _refundStatus = "-1";
            }
            if (status == 1)
            {
                _status = "";
                _refundStatus = "0";
            }
            if (status == 2)
            {
                _status = "8,9";
                // For example, status 2 appends 8 and 9 to statusList and -1 and 2 to
                // refundStatusList.
                _refundStatus = "-1,2";
            }
            var _statusList = _status.Split(',').ToList();
            _statusList.ForEach(x =>
            {
                statusList.Add(Convert.ToInt32(x));
            });
            var _refundStatusList = _refundStatus.Split(',').ToList();
            _refundStatusList.ForEach(x =>
            {
                refundStatusList.Add(Convert.ToInt32(x));
            });
        }

        private void GetMTStatus(int status, List<int> statusList, List<int> refundStatusList)
        {
            string _status = "2";
            string _refundStatus = "-1";
            if (status == 0)
            {
                _status = "4";
                _refundStatus = "-1";
            }
            if (status == 1)
            {
                _status = "4";
                _refundStatus = "0";
            }
            if (status == 2)
            {
                // Status 2 here also takes order status 4 and refund status 0, so pending refund
                // requests are included alongside 8 and 9.
                _status = "8,9,4";
                _refundStatus = "0,-1,2";
            }

            var _statusList = _status.Split(',').ToList();
            _statusList.ForEach(x =>
            {
                statusList.Add(Convert.ToInt32(x));
            });
            var _refundStatusList = _refundStatus.Split(',').ToList();
            _refundStatusList.ForEach(x =>
            {
                refundStatusList.Add(Convert.ToInt32(x));
            });
        }


        public bool ChangeMTCancelOrderStatus(Int64 orderId)
        {
            // Writes the pair 9|2, which GetStatusDes shows as 商家取消, and only changes TakeawayType
            // 3 orders; it returns true when a row changed.
            string sql = $@"update t_takeaway_orders set OrderStatus=9 , RefundStatus=2 , CancelReason='商家取消'  where OrderId=@OrderId and TakeawayType=3 ";

            return Connection.Execute(sql, new { OrderId = orderId}) > 0;
        }


        public bool CheckPosIsBind(string branch_no, string pos_id)
        {
            // True only when this exact POS holds the takeout flag in the given branch.
            string sql = $@"select pos_id from t_sys_pos_status where isTakeaway=1 and branch_no=@branch_no and pos_id=@pos_id ";

            string posId = Connection.QueryFirstOrDefault<string>(sql,new { pos_id = pos_id , branch_no = branch_no });
            if (string.IsNullOrEmpty(posId))
            {
                return false;
            }
            else
            {
                return true;

            }

        }

        public bool RebindPos(string branch_no, string pos_id)
        {
            // Both statements run in one command: every POS of the branch first loses the flag,
            // then pos_id gets it. Afterwards, no POS in the branch other than pos_id is flagged.
            string sql = $@" update t_sys_pos_status set isTakeaway=0 where branch_no=@branch_no; update t_sys_pos_status set isTakeaway=1 where branch_no=@branch_no and pos_id=@pos_id  ";

            return  Connection.Execute(sql, new { pos_id = pos_id, branch_no = branch_no })>0;

        }
        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="num"></param>
        /// <returns></returns>
        public List<PrintDto> GetPrintData(string branch_no,int num,int print_type)
        {
            // num is an int placed into TOP. Only rows inserted within the past day for the given
            // branch and print_type are returned, oldest Id first.
            string sql = $@"select top {num} * from t_takeaway_print_status where print_type=@print_type and branch_no=@branch_no and insert_time>@insert_time order by Id asc";
            return Connection.Query<PrintDto>(sql,new { print_type=print_type, branch_no=branch_no, insert_time= DateTime.Now.AddDays(-1) }).ToList();
        }

        public bool DeleltePrintData(Int64 Id)
        {
            // Removes a single print row by its Id and returns true when that row existed.
            string sql = "delete from t_takeaway_print_status where Id=@Id";
            return Connection.Execute(sql, new { Id = Id })>0;
        }
    }
}
