using EvmetorAlipay2Core;
using System;
using System.Collections.Generic;
using EvmetorWxpayCore;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 人脸刷脸支付参数
    /// </summary>
    [Serializable]
    public class FacePayParam
    {
        /// <summary>
        /// 子商户id
        /// </summary>
        public string sub_mch_id { get; set; }
        /// <summary>
        /// 门店id
        /// </summary>
        public string store_id { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string store_name { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string flow_no { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public string total_fee { get; set; }
        /// <summary>
        /// 总件数
        /// </summary>
        public string quantity { get; set; }
        /// <summary>
        /// 自定义支付密钥（支付密钥为全局变量，但有些特殊场合要强制使用其它支付密钥，则使用此参数传入） Add 190904
        /// </summary>
        public string key { get; set; }

        /// <summary>
        /// 加密狗id
        /// </summary>
        public string softdog_id { get; set; }
        /// <summary>
        /// 收银员id
        /// </summary>
        public string evmetor_oper_id { get; set; }
        /// <summary>
        /// 收银员名称
        /// </summary>
        public string evmetor_oper_name { get; set; }
        /// <summary>
        /// posId
        /// </summary>
        public string evmetor_posid { get; set; }

        /// <summary>
        /// wx商品列表
        /// </summary>
        public List<EvmetorWxpayCore.ali_goods_detail> goods_detail_wx { get; set; }
        /// <summary>
        /// ALi商品列表
        /// </summary>
        public List<EvmetorAlipay2Core.goods_detail> goods_detail_ali { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 注意：如果人脸设备是支付宝，本参数代表机构中4个渠道信息的最上级渠道号b_pid
        /// 支付宝：渠道需为已经签约支付宝集团地上客户端做生意简版产品的渠道，表示这些账户的交易收益到这个渠道下
        /// </summary>
        public string appId { get; set; }

        /// <summary>
        /// Paired with privateKey; both are plain strings carried with every copy of this object,
        /// including serialized copies, since the class is [Serializable].
        /// </summary>
        public string publicKey { get; set; }

        public string privateKey { get; set; }

        /// <summary>
        /// 是否是独立服务商 {0=否；1=是} Add 200101
        /// 注：独立服务商不需要走授权那套流程，直接调起支付即可
        /// </summary>
        public int is_isv_auth { get; set; }

        /// <summary>
        /// Stored as a string rather than the FacePayType enum, so any value can be set here and
        /// nothing in this class checks it against the face device types.
        /// </summary>
        public string DeviceType { get; set; }

    }

    /// <summary>
    /// 人脸支付初始化参数
    /// </summary>
    [Serializable]
    public class FaceInitParam
    {
        /// <summary>
        /// 子商户id
        /// </summary>
        public string sub_mch_id { get; set; }
        /// <summary>
        /// 门店id
        /// </summary>
        public string store_id { get; set; }
        /// <summary>
        /// 门店名称
        /// </summary>
        public string store_name { get; set; }
    }

    /// <summary>
    /// 微信刷脸支付初始化处理
    /// </summary>
    public class WxFacePayInit
    {
        #region 属性
        /// <summary>
        /// Static, so one status is shared by the whole process; every caller reads and writes the
        /// same value and nothing here guards concurrent access.
        /// </summary>
        private static WxFacePayInitStatus wxFaceStatus = WxFacePayInitStatus.NONE;
        /// <summary>
        /// WxFacePayInitStatus
        /// </summary>
        public static WxFacePayInitStatus WxFaceStatus { get => wxFaceStatus; set => wxFaceStatus = value; }

        /// <summary>
        /// Starts empty rather than null, so callers can read it before any failure without a null
        /// check.
        /// </summary>
        private static string errMsg = string.Empty;
        /// <summary>
        /// ErrMsg
        /// </summary>
        public static string ErrMsg { get => errMsg; set => errMsg = value; }
        #endregion
    }
}
