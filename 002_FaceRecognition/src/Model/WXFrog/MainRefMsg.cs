using System.Runtime.InteropServices;

namespace FaceRecognition.Model.WXFrog
{
    /// <summary>
    /// Generic result envelope. When status is false, Msg carries the reason and MsgData may be its
    /// default value.
    /// </summary>
    public class MainRefMsg<T>
    {
        /// <summary>
        /// 状态（成功/失败）
        /// </summary>
        public bool status { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 回传数据
        /// </summary>
        public T MsgData { get; set; }
        /// <summary>
        /// 人脸ID或者UID
        /// </summary>
        public string UidOrFaceCode { get; set; }
    }

    /// <summary>
    /// Non-generic form exposed to COM, because COM callers cannot use generic types. MsgData is
    /// fixed to ServerRefModel.
    /// </summary>
    [ComVisible(true)]
    public class MainRefMsgForPB
    {
        /// <summary>
        /// 状态（成功/失败）
        /// </summary>
        public bool status { get; set; }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string Msg { get; set; }
        /// <summary>
        /// 回传数据
        /// </summary>
        public ServerRefModel MsgData { get; set; }
        /// <summary>
        /// App版本
        /// </summary>
        public string AppVersion { get; set; }
        /// <summary>
        /// 人脸ID
        /// </summary>
        public string UidOrFaceCode { get; set; }

        /// <summary>
        /// 支付时所使用的手机号
        /// </summary>
        public string phoneNo { get; set; }
    }
}
