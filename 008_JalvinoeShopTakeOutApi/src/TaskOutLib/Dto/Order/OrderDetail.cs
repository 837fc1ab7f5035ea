using System;

namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    /// <summary>
    /// 外卖订单明细（t_takeaway_order_saleitems 及对应商品价格）
    /// </summary>
    public class OrderDetail
    {
        public long OrderId { get; set; }
        public String Pid { get; set; }
        public String SubPid { get; set; }
        public String PName { get; set; }
        public decimal? Qty { get; set; }
        public decimal? Price { get; set; }

        public decimal? cost_price { get; set; }
        public decimal? in_price { get; set; }
        public decimal? source_price { get; set; }
        public decimal? vip_price { get; set; }
        public decimal? sale_price { get; set; }
        public String item_flag { get; set; }
        public String item_no { get; set; }
    }
}
