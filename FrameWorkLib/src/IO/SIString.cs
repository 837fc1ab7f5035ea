using System;

namespace JalviNo.eShop.FrameWorkLib.IO
{
    /// <summary>
    /// 字符串及类型转换
    /// </summary>
    public static class SIString
    {
        public static int TryInt(object v, int def)
        {
            return int.TryParse(TryStr(v, ""), out var r) ? r : def;
        }

        public static string TryStr(object v, string def)
        {
            return v == null || v is DBNull ? def : v.ToString();
        }

        public static decimal TryDec(object v, decimal def)
        {
            return decimal.TryParse(TryStr(v, ""), out var r) ? r : def;
        }

        public static DateTime TryDateTime(object v, DateTime def)
        {
            return DateTime.TryParse(TryStr(v, ""), out var r) ? r : def;
        }
    }
}
