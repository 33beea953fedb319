/*
 * Appends timestamped lines to log.txt in the program directory.
 */
using System;
using System.IO;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 客户端日志
    /// </summary>
    public static class uploadfile
    {
        /// <summary>
        /// The lock serializes appends from threads in this process.
        /// </summary>
        static readonly object locker = new object();

        /// <summary>
        /// 追加一行到程序目录下的 log.txt，不抛出异常
        /// </summary>
        public static void log(string msg)
        {
            try
            {
                lock (locker)
                {
                    // A line looks like "2024-01-05 08:30:00 msg". Any failure, including I/O
                    // errors, is caught and discarded, so callers never see an exception from
                    // logging.
                    File.AppendAllText(Path.Combine(globalvar.AppPath, "log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg + Environment.NewLine);
                }
            }
            catch
            {
            }
        }
    }
}
