/*
 * Converts loosely typed values, such as database cells, to strings, integers, decimals and dates
 * without throwing; each parser falls back to 0, a caller default or null.
 */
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
            // DBNull counts as empty, and other values are trimmed, so " 12 " becomes "12".
            return obj == null || obj == DBNull.Value ? string.Empty : obj.ToString().Trim();
        }

        /// <summary>
        /// 转为整数（不能转换时为 0）
        /// </summary>
        public static int TryInt(this string str)
        {
            // Extension method; TryParse leaves 0 on failure, so "abc", "", null and also "3.5"
            // all give 0.
            int.TryParse(str, out int result);
            return result;
        }

        /// <summary>
        /// 去掉首尾空白（null 为空串）
        /// </summary>
        public static string Str2Str(string str)
        {
            return str == null ? string.Empty : str.Trim();
        }

        /// <summary>
        /// 转为数值（不能转换时为 0）
        /// </summary>
        public static decimal TryDec(object obj)
        {
            // Goes through TryStr, so DBNull gives 0; parsing uses the current culture.
            decimal.TryParse(TryStr(obj), out decimal result);
            return result;
        }

        /// <summary>
        /// 转为日期（不能转换时为 defaultValue）
        /// </summary>
        public static DateTime TryDateTime(object obj, DateTime defaultValue)
        {
            return DateTime.TryParse(TryStr(obj), out DateTime result) ? result : defaultValue;
        }

        /// <summary>
        /// 转为日期（不能转换时为 null）
        /// </summary>
        public static DateTime? TryDateTime(string str)
        {
            return DateTime.TryParse(str, out DateTime result) ? result : (DateTime?)null;
        }
    }
}
