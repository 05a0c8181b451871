namespace KingOfWordMemory.Common.Core
{
    using System;
    using System.IO;

    /// <summary>
    /// 日志：appends one timestamped line a message to Log\yyyyMMdd.log beside the program.
    /// </summary>
    public static class LogHelper
    {
        private static readonly object SyncRoot = new object();

        public static void AddLog(string message)
        {
            lock (SyncRoot)
            {
                var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " " + message + Environment.NewLine);
            }
        }
    }

    /// <summary>
    /// 异常日志：writes an exception with its stack through LogHelper.
    /// </summary>
    public static class SimpleLogHelper
    {
        public static void Log(Exception ex)
        {
            LogHelper.AddLog(ex.ToString());
        }
    }
}
