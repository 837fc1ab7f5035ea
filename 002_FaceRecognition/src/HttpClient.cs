/*
 * Wraps HttpWebRequest for outbound calls and adds a few small conversion helpers. SendData
 * encodes a string as UTF-8 and SendDataEx takes raw bytes. Both pick a content type and hand off
 * to the private Send, which applies timeouts and headers, writes the body only for POST, and
 * reads the whole reply as UTF-8 text. DownloadPic buffers a response in memory before building an
 * Image from it. The other static methods convert objects to and from JSON, turn a DateTime into a
 * Unix count at a chosen unit, and hash a string to lowercase hex MD5; they share only the
 * readonly epoch and precision fields.
 */
using FaceRecognition.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace FaceRecognition
{
    /// <summary>
    /// Http 通讯及数据转换辅助类
    /// </summary>
    public static class HttpClient
    {
        /// <summary>
        /// 时间戳精度：秒
        /// </summary>
        public static readonly long UNIXPrecision = TimeSpan.TicksPerSecond;

        /// <summary>
        /// 时间戳精度：毫秒
        /// </summary>
        public static readonly long UNIXPrecision_Ex = TimeSpan.TicksPerMillisecond;

        /// <summary>
        /// Epoch of Unix time, kept in UTC; DateTimeToUNIX converts its argument to UTC before
        /// subtracting it.
        /// </summary>
        private static readonly DateTime UnixStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// 发送字符串数据，返回响应文本
        /// </summary>
        public static string SendData(ModelType modelType, string url, string data = "", Dictionary<string, string> headers = null, bool isPost = true, int timeout = 30000, int readWriteTimeout = 60000)
        {
            // When modelType equals the one member tested here, the body is labeled
            // form-urlencoded; every other value, NONE included, gets JSON. A null data becomes an
            // empty body, and Send applies the label only when isPost is true.
            string contentType = modelType == ModelType.Reconova ? "application/x-www-form-urlencoded" : "application/json";
            return Send(url, Encoding.UTF8.GetBytes(data ?? string.Empty), contentType, headers, isPost, timeout, readWriteTimeout);
        }

        /// <summary>
        /// 发送二进制数据（如升级包），返回响应文本
        /// </summary>
        public static string SendDataEx(ModelType modelType, string url, byte[] data, Dictionary<string, string> headers = null, bool isPost = true, int timeout = 30000, int readWriteTimeout = 60000)
        {
            // modelType is not consulted; every binary body is labeled octet-stream, and a null
            // array becomes an empty one so Send can read its length.
            return Send(url, data ?? new byte[0], "application/octet-stream", headers, isPost, timeout, readWriteTimeout);
        }

        /// <summary>
        /// Timeout bounds getting the request stream and the response, while ReadWriteTimeout
        /// bounds each read or write. A non-success status makes GetResponse throw WebException,
        /// and nothing here catches it, so the caller gets the exception rather than an error body.
        /// </summary>
        private static string Send(string url, byte[] body, string contentType, Dictionary<string, string> headers, bool isPost, int timeout, int readWriteTimeout)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = isPost ? "POST" : "GET";
            request.Timeout = timeout;
            request.ReadWriteTimeout = readWriteTimeout;
            if (headers != null)
            {
                foreach (var item in headers)
                {
                    // The indexer replaces any earlier value for the same name instead of adding a
                    // second one; restricted names such as Content-Type throw here and must go
                    // through the request properties.
                    request.Headers[item.Key] = item.Value;
                }
            }
            // For GET nothing is written, so ContentType and ContentLength stay unset and any body
            // is dropped.
            if (isPost)
            {
                request.ContentType = contentType;
                // ContentLength has to be set before GetRequestStream and has to equal the bytes
                // written, or the request fails.
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                // The reply is decoded as UTF-8 whatever charset the server declares.
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// 下载图片
        /// </summary>
        public static Image DownloadPic(string url, int timeout = 30000, int readWriteTimeout = 60000)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = timeout;
            request.ReadWriteTimeout = readWriteTimeout;
            using (WebResponse response = request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            {
                // The download is copied into memory and rewound because Image.FromStream needs a
                // seekable stream that stays open as long as the image; the network stream closes
                // with the using block, while ms is not disposed and lives on with the returned
                // Image.
                MemoryStream ms = new MemoryStream();
                stream.CopyTo(ms);
                ms.Position = 0;
                return Image.FromStream(ms);
            }
        }

        /// <summary>
        /// 对象序列化为 json
        /// </summary>
        public static string SerializeObject(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// json 反序列化为对象
        /// </summary>
        public static T DeserializeObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// 时间转为 UNIX 时间戳
        /// </summary>
        /// <param name="time">时间</param>
        /// <param name="precision">精度：UNIXPrecision（秒）或 UNIXPrecision_Ex（毫秒）</param>
        public static long DateTimeToUNIX(DateTime time, long precision)
        {
            // Subtraction gives ticks since the epoch, and integer division truncates. Example:
            // 00:00:01.500 UTC on the epoch day is 15,000,000 ticks, giving 1 with UNIXPrecision
            // and 1500 with UNIXPrecision_Ex. ToUniversalTime treats a time of Unspecified kind as
            // local.
            return (time.ToUniversalTime() - UnixStart).Ticks / precision;
        }

        /// <summary>
        /// 取字符串的 MD5（32 位小写）
        /// </summary>
        public static string GetMD5(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                // The text is hashed as UTF-8 bytes; a null str throws in GetBytes.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash)
                {
                    // x2 writes each of the 16 bytes as two lowercase hex digits, keeping leading
                    // zeros, e.g. byte 10 becomes 0a, so the result is always 32 characters.
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
