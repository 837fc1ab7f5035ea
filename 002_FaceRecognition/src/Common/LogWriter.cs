/*
 * Appends timestamped lines to daily files in a FaceLog folder beside the executable, named Log or
 * Err followed by the yyyy-MM-dd date. One lock serialises all writes, and every exception is
 * swallowed, so logging never throws to the caller.
 */
using System;
using System.IO;
using System.Text;

namespace FaceRecognition.Common
{
    /// <summary>
    /// 日志记录
    /// </summary>
    public static class LogWriter
    {
        private static readonly object _lock = new object();

        /// <summary>
        /// 写运行日志
        /// </summary>
        /// <param name="msg">日志内容</param>
        /// <param name="isErr">是否错误日志</param>
        public static void WriteLog(string msg, bool isErr = false)
        {
            Write(isErr ? "Err" : "Log", msg);
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        public static void WriteErrLog(string msg, Exception ex)
        {
            Write("Err", msg + (ex == null ? "" : Environment.NewLine + ex.ToString()));
        }

        private static void Write(string kind, string msg)
        {
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FaceLog");
                // The lock stops concurrent threads from colliding on the same file;
                // CreateDirectory runs on every call and does nothing when the folder exists.
                lock (_lock)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, kind + DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " " + msg + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
