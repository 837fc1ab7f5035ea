/*
 * Extension methods that turn loose values, such as database fields, into strings or numbers,
 * returning a fallback instead of throwing.
 */
using System;

namespace FaceRecognition.Common
{
    /// <summary>
    /// 字符串安全转换
    /// </summary>
    public static class SISString
    {
        /// <summary>
        /// 转为字符串，空值返回默认值
        /// </summary>
        public static string TryString(this object value, string defaultValue = "")
        {
            return value == null || value == DBNull.Value ? defaultValue : value.ToString();
        }

        /// <summary>
        /// 转为长整数，转换失败返回默认值
        /// </summary>
        public static long TryLong(this object value, long defaultValue = 0)
        {
            long result;
            // The text is trimmed first, so " 42 " gives 42. Null, DBNull (whose text is empty),
            // overflow and non-numeric text all return defaultValue.
            return value != null && long.TryParse(value.ToString().Trim(), out result) ? result : defaultValue;
        }

        /// <summary>
        /// 转为整数，转换失败返回默认值
        /// </summary>
        public static int TryInt(this object value, int defaultValue = 0)
        {
            int result;
            return value != null && int.TryParse(value.ToString().Trim(), out result) ? result : defaultValue;
        }
    }
}
