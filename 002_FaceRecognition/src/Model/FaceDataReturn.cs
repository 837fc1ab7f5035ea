namespace FaceRecognition.Model
{
    #region 微信支付宝返回参数
    /// <summary>
    /// Combined result for either payment channel: FaceDeviceType says which fields apply, e.g.
    /// FaceCode/OpenID for WeChat and ftoken/Uid for Alipay.
    /// </summary>
    public class FaceDataReturn
    {
        public bool status { get; set; }
        public string msg { get; set; }
        public string outTradeNo { get; set; }
        public string Uid { get; set; }
        public string FaceCode { get; set; }
        public string appId { get; set; }
        public string mch_id { get; set; }
        public FacePayType FaceDeviceType { get; set; } 
        public string OpenID { get; set; }
        public string SubOpenId { get; set; }
        public string ftoken { get; set; }
   
    }
    #endregion
    #region 支付宝
    /// <summary>
    /// Alipay-only result; the payer identifier returned by Alipay is kept in info.
    /// </summary>
    public class FaceDataReturnALI
    {

        /// <summary>
        /// 查询结果：true/false --> 成功 /失败
        /// </summary>
        public bool status { get; set; }
        /// <summary>
        /// 查询 结果 描述
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// 外部流水号
        /// </summary>
        public string outTradeNo { get; set; }

        /// <summary>
        /// 保存支付宝返回的支付用户标示
        /// </summary>
        public string info { get; set; }


    }
    #endregion
    #region 微信
    /// <summary>
    /// WeChat-only result. It has both outTradeNo and OutTradeNo; the serializer settings decide
    /// whether these names collide, so set both consistently.
    /// </summary>
    public class FaceDataReturnWX
    {

        /// <summary>
        /// 查询结果：true/false --> 成功 /失败
        /// </summary>
        public bool status { get; set; }
        /// <summary>
        /// 查询 结果 描述
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 人脸唯一标识
        /// </summary>
        public string outTradeNo { get; set; }

        /// <summary>
        /// 保存 人脸 FaceCode
        /// </summary>
        public string FaceCode { get; set; }
        /// <summary>
        /// 保存用户openID
        /// </summary>
        public string OpenId { get; set; }

        /// <summary>
        /// 人脸AppId
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// 人脸mch_id
        /// </summary>
        public string Mch_id { get; set; }

        /// <summary>
        /// OutTradeNo
        /// </summary>
        public string OutTradeNo { get; set; }

    }
    #endregion
}
