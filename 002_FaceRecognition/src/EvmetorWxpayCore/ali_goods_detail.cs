namespace EvmetorWxpayCore
{
    /// <summary>
    /// 微信支付商品详情
    /// </summary>
    public class ali_goods_detail
    {
    }
}
