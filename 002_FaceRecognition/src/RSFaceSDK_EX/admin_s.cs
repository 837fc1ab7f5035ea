using System.Runtime.InteropServices;

namespace RSFaceSDK_EX
{
    /// <summary>
    /// FacePortal 登录账号
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct admin_s
    {
        /// <summary>
        /// 账号（手机号）
        /// </summary>
        public string phone;

        /// <summary>
        /// 密码
        /// </summary>
        public string password;
    }
}
