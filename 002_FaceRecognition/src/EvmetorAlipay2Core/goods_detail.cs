namespace EvmetorAlipay2Core
{
    /// <summary>
    /// 支付宝支付商品详情
    /// </summary>
    public class goods_detail
    {
    }
}
