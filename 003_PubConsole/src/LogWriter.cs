/*
 * Appends text lines to a per-day log file under the program directory, with one static lock
 * serializing all writers.
 */
using System;
using System.IO;

namespace PubConsole
{
    /// <summary>
    /// 日志（程序目录下 Log\yyyyMMdd.log）
    /// </summary>
    public static class LogWriter
    {
        /// <summary>
        /// Shared by every writer in the process so appends from different threads do not
        /// interleave.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="msg">内容</param>
        /// <param name="showTime">是否在行首写时间</param>
        public static void WriteLog(string msg, bool showTime = true)
        {
            lock (_lock)
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(dir);
                string line = (showTime ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") : "") + msg + Environment.NewLine;
                // The file name uses the date at write time, so a new file starts each day.
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".log"), line);
            }
        }

        /// <summary>
        /// 写错误日志
        /// </summary>
        public static void WriteErrLog(Exception ex)
        {
            WriteLog("错误：" + ex);
        }
    }
}
