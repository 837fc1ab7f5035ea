/*
 * Keeps process-wide face-payment settings as static fields behind static properties, so every
 * caller in the process reads and writes the same values. The defaults are FacePayType.NONE, not
 * initialized, logging on, empty strings for the ids and auth info, zero for Expires_in, and
 * LastTime taken when the static fields are initialized. Each accessor goes straight to its field
 * with no locking or validation, so the last write wins.
 */
using System;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 刷脸支付测试全局变量服务
    /// </summary>
    public class FacePayGvar
    {

        #region 变量定义

        #region 刷脸类型

        /// <summary>
        /// 刷脸类型
        /// </summary>
        private static FacePayType _faceType = FacePayType.NONE;

        /// <summary>
        /// FaceType stays NONE until some caller assigns it, so code that reads it before then sees
        /// NONE.
        /// </summary>
        public static FacePayType FaceType
        {
            get => _faceType;
            set => _faceType = value;
        }
        /// <summary>
        /// 是否初始化成后
        /// </summary>
        private static bool _isInit = false;
        /// <summary>
        /// 是否初始化成后
        /// </summary>
        public static bool IsInit { get => _isInit; set => _isInit = value; }
        #endregion

        #region 是否记录完整流程日志
        /// <summary>
        /// 是否记录完整流程日志
        /// </summary>
        private static bool _writelog = true;

        /// <summary>
        /// 是否记录完整流程日志
        /// </summary>
        public static bool Writelog { get => _writelog; set => _writelog = value; }
        #endregion

        #region 平台指定的主渠道ID
        /// <summary>
        /// 平台指定的主渠道ID
        /// </summary>
        private static string _parentid = string.Empty;
        /// <summary>
        /// 平台指定的主渠道ID
        /// </summary>
        public static string Parentid
        {
            // Parentid and the other string settings start as string.Empty rather than null,
            // though a caller may still assign null through the setter.
            get { return _parentid; }
            set { _parentid = value; }
        }
        #endregion

        #region 活动ID
        /// <summary>
        /// 活动ID
        /// </summary>
        private static string _merchatid = string.Empty;

        /// <summary>
        /// 活动ID
        /// </summary>
        public static string Merchatid
        {
            get { return _merchatid; }
            set { _merchatid = value; }
        }
        #endregion

        #region 公众号appId
        /// <summary>
        /// 公众号appId
        /// </summary>
        private static string _appId = string.Empty;
        /// <summary>
        /// 公众号appId
        /// </summary>
        public static string AppId
        {
            get { return _appId; }
            set { _appId = value; }
        }
        #endregion

        #region 商户ID
        /// <summary>
        /// 商户ID
        /// </summary>
        private static string _mchId = string.Empty;

        /// <summary>
        /// 商户ID
        /// </summary>
        public static string MchId
        {
            get { return _mchId; }
            set { _mchId = value; }
        }
        #endregion

        #region 授权有效时长
        /// <summary>
        /// 授权有效时长
        /// </summary>
        static double _expires_in = 0;

        /// <summary>
        /// 授权有效时长
        /// </summary>
        public static double Expires_in
        {
            // Expires_in is a double defaulting to 0; the setter takes any value, negative or NaN
            // included, and nothing here turns it into a time.
            get { return _expires_in; }
            set { _expires_in = value; }
        }
        #endregion

        #region 授权返回的加密信息
        /// <summary>
        /// 授权返回的加密信息
        /// </summary>
        private static string _authInfo = string.Empty;

        /// <summary>
        /// 授权返回的加密信息
        /// </summary>
        public static string AuthInfo
        {
            get { return _authInfo; }
            set { _authInfo = value; }
        }
        #endregion

        #region 最后一次接收PB推送信息的时间
        /// <summary>
        /// 最后一次接收PB推送信息的时间
        /// </summary>
        private static DateTime _lastTime = DateTime.Now;
        /// <summary>
        /// 最后一次接收PB推送信息的时间
        /// </summary>
        public static DateTime LastTime
        {
            // LastTime starts as the clock reading taken when the static fields were initialized,
            // not the time of any push. Before the first assignment it measures from class setup
            // rather than from a received message.
            get => _lastTime;
            set => _lastTime = value;
        }
        #endregion

        #endregion
    }

}
