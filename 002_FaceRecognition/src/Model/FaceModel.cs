using System;
using System.Drawing;

namespace FaceRecognition.Model
{
    #region 消息面板统计属性类
    /// <summary>
    /// 购买金额
    /// </summary>
    public class BuyData
    {
        /// <summary>
        /// Decimal keeps money amounts exact; both totals start at zero so an empty report shows 0
        /// rather than nothing.
        /// </summary>
        private decimal vipAmt = 0;
        /// <summary>
        /// 会员金额
        /// </summary>
        public decimal VIPAmt { get => vipAmt; set => vipAmt = value; }

        private decimal notVipAmt = 0;
        /// <summary>
        /// 非会员金额
        /// </summary>
        public decimal NotVipAmt { get => notVipAmt; set => notVipAmt = value; }
    }

    /// <summary>
    /// 客流量
    /// </summary>
    public class CustomerFlow
    {
        /// <summary>
        /// Nullable so a missing count from the data source stays distinguishable from a real zero;
        /// callers must handle null before summing.
        /// </summary>
        public long? vip_count { get; set; }
        public long? normal_count { get; set; }
    }


    /// <summary>
    /// 日期区间
    /// </summary>
    public class DateValue
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndTime { get; set; }

    }

    /// <summary>
    /// 人脸年龄识别
    /// </summary>
    public class FaceAgeData
    {
        //age_range 枚举值：
        //  0-2（婴幼）、3-7（儿童）、8-17（少年）、18-29（青年）、30-39（壮年）、40-59（中年）、59+（老年）

        /// <summary>
        /// 年龄区间{str_age_range 枚举值：'0-2','3-7','8-17','18-29','30-39','40-59','59+' }
        /// PB返回：age_range 枚举值：0-2（婴幼）、3-7（儿童）、8-17（少年）、18-29（青年）、30-39（壮年）、40-59（中年）、59+（老年）
        /// </summary>
        public string age_range { get; set; }

        /// <summary>
        /// 人数
        /// </summary>
        public long? count { get; set; }
    }

    /// <summary>
    /// 人脸年龄识别 —— 扩展
    /// </summary>
    public class FaceAgeData_Ex
    {
        /// <summary>
        /// 年龄
        /// </summary>
        public string age { get; set; }

        /// <summary>
        /// 人数
        /// </summary>
        public long? count { get; set; }
    }

    /// <summary>
    /// 人脸数据和图片
    /// </summary>
    public class FaceData
    {
        /// <summary>
        /// 人脸ID
        /// </summary>
        public string FaceID { get; set; }

        /// <summary>
        /// 人脸地址
        /// </summary>
        public string PicUrl { get; set; }

        /// <summary>
        /// 人脸图片
        /// </summary>
        public Image Pic { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public int? Age { get; set; }
    }
    #endregion

    #region 支付宝刷脸SDK数据结构

    /// <summary>
    /// 支付宝刷脸支付请求结果参数
    /// </summary>
    public class AliFacePayResult
    {
        /// <summary>
        /// 状态码 {10000 成功;20000 处理中}
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 请求描述
        /// </summary>
        public string msg { get; set; }

        /// <summary>
        /// 支付宝交易号
        /// </summary>
        public string trade_no { get; set; }
        /// <summary>
        /// 商户订单号
        /// </summary>
        public string out_trade_no { get; set; }
        /// <summary>
        /// 支付宝应答
        /// </summary>
        public string ftoken { get; set; }
        /// <summary>
        /// 支付宝uuid
        /// </summary>
        public string uid { get; set; }
    }

    /// <summary>
    /// 支付宝刷脸活体检查请求结果
    /// </summary>
    public class AliFaceLiveResult
    {
        /// <summary>
        /// 支付宝uuid
        /// </summary>
        public string uid { get; set; }
    }

    /// <summary>
    /// 支付宝刷脸插件返回信息
    /// </summary>
    public class ZFBFaceInfo
    {
        /// <summary>
        /// 步骤一
        /// </summary>
        public string ftoken { get; set; }
        /// <summary>
        /// 步骤四
        /// </summary>
        public string uid { get; set; }
    }

    /// <summary>
    /// 支付宝刷脸SDK对应函数声名
    /// </summary>
    public class AliFacePaySDKcs
    {
        /// <summary>
        /// 定义回调委托
        /// </summary>
        /// <param name="info"></param>
        public delegate void CallbackDelegate(string info);

        /// <summary>
        /// 客户端Object绑定
        /// </summary>
        public static CallbackDelegate ZolozInfoCallback;
        /// <summary>
        /// 客户端Object绑定
        /// </summary>
        public static CallbackDelegate ZolozCallback;

        /// <summary>
        /// 步骤一：init
        /// </summary>
        /// <param name="info"></param>
        [System.Runtime.InteropServices.DllImport("stp_shared.dll", EntryPoint = "zolozInstall2")]
        public static extern void zolozInstall2(string info);

        /// <summary>
        /// 步骤二：获取人脸数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="ZolozInfoCallback"></param>
        [System.Runtime.InteropServices.DllImport("stp_shared.dll", EntryPoint = "zolozGetMetaInfo2")]
        public static extern void zolozGetMetaInfo2(string info, CallbackDelegate ZolozInfoCallback);
        /// <summary>
        /// 步骤三：刷脸验证
        /// </summary>
        /// <param name="zimId"></param>
        /// <param name="info"></param>
        /// <param name="ZolozCallback"></param>
        [System.Runtime.InteropServices.DllImport("stp_shared.dll", EntryPoint = "zolozVerify2")]
        public static extern void zolozVerify2(string zimId, string info, CallbackDelegate ZolozCallback);

        /// <summary>
        /// 卸载SDK调用
        /// </summary>
        [System.Runtime.InteropServices.DllImport("stp_shared.dll", EntryPoint = "zolozUninstall2")]
        public static extern void zolozUninstall2();

    }

    /// <summary>
    /// 人脸支付宝支付参数
    /// </summary>
    public class AliPayFaceParam
    {
        /// <summary>
        /// 独立服务商商户id
        /// </summary>
        public string isv_pid { get; set; }
        /// <summary>
        /// 子商户id
        /// </summary>
        public string mch_pid { get; set; }
    }

    /// <summary>
    /// 支付宝人脸获取MeteInfo参数 
    /// </summary>
    public class AliinputParam
    {
        /// <summary>
        /// wifimac地址
        /// </summary>
        public string wifimac { get; set; }
        /// <summary>
        /// 设备mac地址
        /// </summary>
        public string deviceMac { get; set; }
        /// <summary>
        /// 设备编号deviceNum
        /// </summary>
        public string deviceNum { get; set; }
        /// <summary>
        /// 门店编号storeCode
        /// </summary>
        public string storeCode { get; set; }
        /// <summary>
        /// 支付宝商户号
        /// </summary>
        public string merchantId { get; set; }
        /// <summary>
        /// 支付宝公司id
        /// </summary>
        public string partnerId { get; set; }

        /// <summary>
        /// 应用ID
        /// 注：这里的appId和其他地方用的appId含义不一样。
        /// 支付宝：从PID变为AppID的只是APP应用，定义：开发者通过创建应用接入支付宝平台成功后，支付宝生成的唯一ID。
        /// </summary>
        public string appId { get; set; }
    }

    /// <summary>
    /// 获取支付宝刷脸参数
    /// </summary>
    public class MetaInfo
    {
        /// <summary>
        /// 请求结果(10000为成功)
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// 人脸参数及业务流水
        /// </summary>
        public string metainfo { get; set; }
    }

    /// <summary>
    /// 支付宝人脸信息
    /// </summary>
    public class AliFaceInfo
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// ftoken
        /// </summary>
        public string ftoken { get; set; }
        /// <summary>
        /// 详细信息
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// zimId
        /// </summary>
        public string zimId { get; set; }
        /// <summary>
        /// 结果
        /// </summary>
        public string result { get; set; }
    }

    /// <summary>
    /// 支付宝人脸支付用户标识
    /// </summary>
    public class AliFacePayid
    {
        /// <summary>
        /// ftoken
        /// </summary>
        public string ftoken { get; set; }
        /// <summary>
        /// 支付宝用户id
        /// </summary>
        public string alipayUid { get; set; }
    }

    #endregion 支付宝刷脸SDK数据结构
}
