using System.Collections.Generic;

namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    /// <summary>
    /// 外卖订单（主表和明细）
    /// </summary>
    public class OrderDto
    {
        public OrderMasterDto master { get; set; }
        public List<OrderDetail> details { get; set; }
    }
}
