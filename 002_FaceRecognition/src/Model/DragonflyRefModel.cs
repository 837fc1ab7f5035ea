namespace FaceRecognition.Model
{
    /// <summary>
    /// 返回数据主体DTO
    /// </summary>
    public class DragonflyRefModel
    {
        /// <summary>
        /// 请求目标端
        /// </summary>
        public string target { get; set; }

        /// <summary>
        /// 请求内容数据内容体
        /// </summary>
        public ContentRefData content { get; set; }
    }

    /// <summary>
    /// 返回数据内容体
    /// </summary>
    public class ContentRefData
    {
        /// <summary>
        /// 成功还是失败
        /// </summary>
        public string status { get; set; }

        /// <summary>
        /// ali返回结果数据集合类
        /// </summary>
        public AliDataDetails data { get; set; }

        /// <summary>
        /// ali返回消息
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 实现方法
        /// </summary>
        public string method { get; set; }
    }

    /// <summary>
    /// ali返回结果数据集合类
    /// </summary>
    public class AliDataDetails
    {
        /// <summary>
        /// 付款URL二维码
        /// </summary>
        public string barCode { get; set; }

        /// <summary>
        /// 支付宝账号对应的支付宝唯一用户号。
        /// </summary>
        public string buyerId { get; set; }

        /// <summary>
        /// 支付宝支付手机号
        /// </summary>
        public string phoneNo { get; set; }

        /// <summary>
        /// 支付宝支付状态
        /// </summary>
        public string statusMsg { get; set; }
    }
}
