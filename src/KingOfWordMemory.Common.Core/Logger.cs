namespace KingOfWordMemory.Common
{
    using KingOfWordMemory.Common.Core;

    /// <summary>
    /// 日志的种类
    /// </summary>
    public enum LogType
    {
        Info,
        /// <summary>需要提醒用户的信息</summary>
        InfoWarning,
        Error
    }

    /// <summary>
    /// 运行日志，写入 LogHelper 的日志文件
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// 记一条信息，detail 为补充说明
        /// </summary>
        public static void WriteInfo(string message, string detail = null)
        {
            // detail follows after one space; null adds nothing, so there is no trailing space.
            LogHelper.AddLog("[Info] " + message + (detail == null ? string.Empty : " " + detail));
        }

        /// <summary>
        /// Needs a Logger instance, unlike the static WriteInfo.
        /// </summary>
        public void Debug(string message)
        {
            LogHelper.AddLog("[Debug] " + message);
        }
    }

    /// <summary>
    /// 业务层向界面发出的事件
    /// </summary>
    public static class EventManager
    {
        /// <summary>
        /// One instance is shared by the whole process.
        /// </summary>
        private static readonly EventLogger _Logger = new EventLogger();

        public static EventLogger Logger
        {
            get { return _Logger; }
        }
    }

    /// <summary>
    /// 日志事件：记下日志（messageKey 为消息的键）
    /// </summary>
    public class EventLogger
    {
        public void DoLog(LogType type, string messageKey, bool showToUser)
        {
            // The type name goes in brackets, e.g. "[Error] key".
            LogHelper.AddLog("[" + type + "] " + messageKey);
        }
    }
}
