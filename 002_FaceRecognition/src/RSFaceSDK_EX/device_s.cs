using System.Runtime.InteropServices;

namespace RSFaceSDK_EX
{
    /// <summary>
    /// FacePortal 注册设备信息
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    internal struct device_s
    {
        /// <summary>
        /// 设备序列号
        /// </summary>
        public string sn;

        /// <summary>
        /// 企业号
        /// </summary>
        public string enterprise;

        /// <summary>
        /// 服务器域名
        /// </summary>
        public string domain;
    }
}
