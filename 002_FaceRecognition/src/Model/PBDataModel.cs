using System;

namespace FaceRecognition.Model
{
    #region  刷脸支付PB插件通讯 数据结构体
    /// <summary>
    /// 刷脸支付SDK基本信息
    /// </summary>
    public class SDKCommonParam
    {
        /// <summary>
        /// 接口命令，目前有：
        /// 查询授权是否有过期
        /// queryauthstate
        /// 更新对应的公众号和商户号
        /// updateauthinfo
        /// 清除授权信息
        /// cleanauthinfo
        /// 二维码支付
        /// qrcodepay
        /// 微信刷脸支付
        /// wxpayface
        /// 支付宝刷脸支付
        /// zfbpayface
        /// </summary>
        public string cmd { get; set; }

        /// <summary>
        /// 接口的版本号
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// 外部时间的long值标识，比如C#中用 DateTime.Now - new DateTime(1970, 1, 1);
        /// </summary>
        public long now { get; set; }
    }

    /// <summary>
    /// SDK通用基本数据
    /// </summary>
    public class SDKComParmEX
    {
        /// <summary>
        /// 接口命令
        /// </summary>
        public string cmd { get; set; }

        /// <summary>
        /// 接口的版本号
        /// </summary>
        public string version { get; set; }

        /// <summary>
        /// 外部时间的long值标识
        /// </summary>
        public long now { get; set; }

        /// <summary>
        /// 公众平账号ID
        /// 注：如果人脸设备是支付宝，本参数代表机构中4个渠道信息的最上级渠道号b_pid
        /// 支付宝：渠道需为已经签约支付宝集团地上客户端做生意简版产品的渠道，表示这些账户的交易收益到这个渠道下
        /// </summary>
        public string appid { get; set; }

        /// <summary>
        /// 商户号ID
        /// 注：如果人脸设备是支付宝，本参数代表机构中商户号上一级渠道的pid，为上级指定的渠道
        /// 支付宝：渠道需为已经签约支付宝集团地上客户端做生意简版产品的渠道，表示这些账户的交易收益到这个渠道下
        /// </summary>
        public string mch_id { get; set; }

        /// <summary>
        /// 子商户号ID
        /// 支付宝：子商户需要跟付款的支付宝账户用户绑定才能收款，具体签约有关文档
        /// </summary>
        public string sub_mch_id { get; set; }

        /// <summary>
        /// 门店编号
        /// </summary>
        public string store_id { get; set; }

        /// <summary>
        /// 订单单号
        /// 按规则自己生成一个订单号，订单号进件调用微信的下单接口会用到，唯一性必需保证！
        /// </summary>
        public string out_trade_no { get; set; }

        /// <summary>
        /// 总价，单位是分
        /// </summary>
        public string total_fee { get; set; }

        /// <summary>
        /// 人脸类型
        /// </summary>
        public string face_authtype { get; set; }

        /// <summary>
        /// 被动支付时的授权码
        /// 注： 被动支付即扫条码、扫付款码付款
        /// </summary>
        public string authinfo { get; set; }

        /// <summary>
        /// 异常情况下信息输出显示的屏幕， 一般刷脸支付是在主屏上输出异常信息，
        /// 建议主屏的索引为1，副屏为0
        /// 说明：如果主屏/副屏只有一张显卡，那么两个屏幕索引都显示为0.如果主屏/副屏来自两张显卡，那么建议如上面设置，将主屏的索引设置为1，副屏设置为0
        /// 这个一般是GPU卡的显示两个通道，0表示其中一个通道，1表示另一个通道
        /// </summary>
        public string screen_index { get; set; }
    }

    /// <summary>
    /// 人员，返回值，openid等信息
    /// </summary>
    public class FaceCodeAndOpenID
    {
        /// <summary>
        /// 解析人脸匹配（有该唯一标识则匹配微信，无则匹配支付宝）
        /// 【注：因脱离了 微信接口标准格式， 故改为 face_code 。】
        /// </summary>
        public string face_code { get; set; }
        /// <summary>
        /// 用户标识
        /// </summary>
        public string openid { get; set; }
        /// <summary>
        /// 子用户标识
        /// </summary>
        public string sub_openid { get; set; }
        /// <summary>
        /// 返回码
        /// </summary>
        public string return_code { get; set; }
        /// <summary>
        /// 返回码描述
        /// </summary>
        public string return_msg { get; set; }
        /// <summary>
        /// 微信昵称
        /// </summary>
        public string nickname { get; set; }
        /// <summary>
        /// redis里面的token
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// unionid错误码
        /// </summary>
        public string unionid_code { get; set; }
        /// <summary>
        /// unionid错误信息
        /// </summary>
        public string unionid_msg { get; set; }
    }

    /// <summary>
    /// 微信/支付宝刷脸后返回的统一结果
    /// </summary>
    public class UpdateResult
    {
        /// <summary>
        /// 接口命令
        /// </summary>
        public string cmd { get; set; }
        /// <summary>
        /// 接口版本
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public long now { get; set; }
        /// <summary>
        /// 公众号ID
        /// </summary>
        public string appid { get; set; }
        /// <summary>
        /// 商户id
        /// </summary>
        public string mch_id { get; set; }
        /// <summary>
        /// 门店id
        /// </summary>
        public string store_id { get; set; }
        /// <summary>
        /// 授权信息
        /// </summary>
        public string authinfo { get; set; }
        /// <summary>
        /// 授权结果信息
        /// </summary>
        public string payresult { get; set; }
    }

    /// <summary>
    /// 授权是否有过期
    /// </summary>
    public class StopWxpayface
    {
        /// <summary>
        /// 接口命令
        /// </summary>
        public string cmd { get; set; }
        /// <summary>
        /// 接口版本
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public long now { get; set; }
        /// <summary>
        /// 公众号ID
        /// </summary>
        public string appid { get; set; }
        /// <summary>
        /// 商户id
        /// </summary>
        public string mch_id { get; set; }
        /// <summary>
        /// 授权信息
        /// </summary>
        public string authinfo { get; set; }
    }
    

    /// <summary>
    /// 人脸初始化响应参数
    /// </summary>
    public class InitRef
    {
        /// <summary>
        /// 响应码
        /// </summary>
        public string return_code { get; set; }
        /// <summary>
        /// 响应信息
        /// </summary>
        public string return_msg { get; set; }
    }
    
    /// <summary>
    /// 说明文档里面原文值字段
    /// </summary>
    public class RawData
    {
        /// <summary>
        /// pb传递的值
        /// </summary>
        public string rawdata { get; set; }
        /// <summary>
        /// 响应码
        /// </summary>
        public string return_code { get; set; }
        /// <summary>
        /// 响应信息
        /// </summary>
        public string return_msg { get; set; }
    }
    

    /// <summary>
    /// 人脸SDK上传微信小票数据
    /// </summary>
    public class UploadTradeInfoWX
    {
        /// <summary>
        /// 子商户id
        /// </summary>
        public string sub_mch_id { get; set; }
        /// <summary>
        /// 订单单号
        /// </summary>
        public string out_trade_no { get; set; }
    }

    /// <summary>
    /// 人脸SDK上传小票数据
    /// </summary>
    public class UploadTradeModel
    {
        /// <summary>
        /// 接口命令
        /// </summary>
        public string cmd { get; set; }
        /// <summary>
        /// 接口版本
        /// </summary>
        public string version { get; set; }
        /// <summary>
        /// 时间
        /// </summary>
        public long now { get; set; }
        /// <summary>
        /// 商户id
        /// </summary>
        public string mch_id { get; set; }
        /// <summary>
        /// 子商户id
        /// </summary>
        public string sub_mch_id { get; set; }
        /// <summary>
        /// 订单单号
        /// </summary>
        public string out_trade_no { get; set; }
    }

    /// <summary>
    /// 刷脸前00查FaceCode用的
    /// </summary>
    public class GetWxpayfaceUserInfoModel
    {
        /// <summary>
        /// 接口命令
        /// </summary>
        public string cmd { get; set; }
        /// <summary>
        /// 公众号ID
        /// </summary>
        public string appid { get; set; }
        /// <summary>
        /// 商户号ID
        /// </summary>
        public string mch_id { get; set; }
        /// <summary>
        /// 服务商子公众号APPID-默认为不存在
        /// </summary>
        public string sub_appid { get; set; }
        /// <summary>
        /// 服务商子商户号-默认为不存在
        /// </summary>
        public string sub_mch_id { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        public string store_id { get; set; }
        /// <summary>
        /// 人脸类型
        /// </summary>
        public string face_authtype { get; set; }
        /// <summary>
        /// 微信授权码
        /// </summary>
        public string authinfo { get; set; }
        /// <summary>
        /// 要求返回UnionID信息
        /// </summary>
        public string ask_unionid { get; set; }
        /// <summary>
        /// 信息输出屏幕的索引， 一般刷脸支付是在主屏上输出异常信息，建议主屏的索引为1，副屏为0
        /// </summary>
        public string screen_index { get; set; }

    }

    /// <summary>
    /// 刷脸前查FaceCode的返回值
    /// </summary>
    public class GetWxpayfaceUserInfoReturn
    {
        /// <summary>
        /// 响应码
        /// </summary>
        public string return_code { get; set; }
        /// <summary>
        /// 响应信息
        /// </summary>
        public string return_msg { get; set; }
        /// <summary>
        /// 人脸openid
        /// </summary>
        public string openid { get; set; }
        /// <summary>
        /// 人脸子openid
        /// </summary>
        public string sub_openid { get; set; }
        /// <summary>
        /// 人脸昵称
        /// </summary>
        public string nickname { get; set; }
        /// <summary>
        /// 人脸token
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// unionid错误码
        /// </summary>
        public string unionid_code { get; set; }
        /// <summary>
        /// unionid错误信息
        /// </summary>
        public string unionid_msg { get; set; }
    }

    /// <summary>
    /// SDK返回的普通数据
    /// </summary>
    public class SDKResponse
    {
        /// <summary>
        /// 返回状态
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// 返回消息
        /// </summary>
        public string Msg { get; set; }

    }

    /// <summary>
    /// 刷脸前00查FaceCode用的
    /// </summary>
    public class GetWxpayfaceUserInfo:SDKResponse
    {
        /// <summary>
        /// 人脸openid
        /// </summary>
        public string openid { get; set; }
        /// <summary>
        /// 人脸子openid
        /// </summary>
        public string sub_openid { get; set; }
        /// <summary>
        /// 人脸昵称
        /// </summary>
        public string nickname { get; set; }
        /// <summary>
        /// 人脸token
        /// </summary>
        public string token { get; set; }
        /// <summary>
        /// unionid错误码
        /// </summary>
        public string unionid_code { get; set; }
        /// <summary>
        /// unionid错误信息
        /// </summary>
        public string unionid_msg { get; set; }

    }




    #endregion



}
