using System;

namespace PubConsole
{
    /// <summary>
    /// 字符串转换
    /// </summary>
    public static class SISString
    {
        /// <summary>
        /// 转为字符串（null 为空串）
        /// </summary>
        public static string TryStr(object obj)
        {
            return obj == null || obj == DBNull.Value ? string.Empty : obj.ToString().Trim();
        }

        /// <summary>
        /// 转为整数（不能转换时为 0）
        /// </summary>
        public static int TryInt(this string str)
        {
            int.TryParse(str, out int result);
            return result;
        }
    }
}
