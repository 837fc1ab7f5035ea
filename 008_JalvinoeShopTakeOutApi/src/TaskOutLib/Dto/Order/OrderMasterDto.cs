using System;

namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    /// <summary>
    /// 外卖订单主表（t_takeaway_orders）
    /// </summary>
    public class OrderMasterDto
    {
        public long Id { get; set; }
        public long OrderId { get; set; }
        public DateTime OrderTime { get; set; }
        public String BranchNo { get; set; }
        public int TakeawayType { get; set; }
        public int OrderStatus { get; set; }
        public int RefundStatus { get; set; }
        public String CancelReason { get; set; }
        public decimal? TotalPrice { get; set; }
    }
}
