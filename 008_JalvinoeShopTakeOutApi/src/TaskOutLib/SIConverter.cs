using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalvino.eShop.TaskOutLib
{
    /// <summary>
    /// 转换工具
    /// </summary>
    public static class SIConverter
    {
        /// <summary>
        /// 操作员密码加密。代码里没有原算法，这里取 MD5（大写十六进制），种子数据的 oper_pw 按此存放
        /// </summary>
        public static string Encrypt(string str)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                return BitConverter.ToString(hash).Replace("-", "");
            }
        }

        /// <summary>
        /// 空值（null、DBNull）返回默认值，否则返回字符串
        /// </summary>
        public static string TryStr(this object v, string def)
        {
            return v == null || v is DBNull ? def : v.ToString();
        }
    }
}
