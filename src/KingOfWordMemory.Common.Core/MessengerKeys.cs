namespace KingOfWordMemory.Common
{
    using System;

    /// <summary>
    /// 消息键：suffixes of the window command keys, and the key of a named command.
    /// </summary>
    public static class MessengerKeys
    {
        public const string Close = "_Close";
        public const string Min = "_Min";
        public const string Max = "_Max";
        public const string Normal = "_Normal";
        public const string Hide = "_Hide";
        public const string Show = "_Show";
        public const string CmdKey = "_Cmd";

        /// <summary>
        /// The command's key: the command name (the owner type's full name when no name is given)
        /// and CmdKey, as RegisterCmd and UnRegisterCmd build it.
        /// </summary>
        public static string GetCmdKey(Type owner, string cmdName)
        {
            return (string.IsNullOrEmpty(cmdName) && owner != null ? owner.FullName : cmdName) + CmdKey;
        }
    }

    /// <summary>
    /// 命令事件的类型
    /// </summary>
    public enum _EnumEventCmdType
    {
        Invoke,
    }

    /// <summary>
    /// A command event: its type and the key of the command it is for.
    /// </summary>
    public class EventCmdArgs : EventArgs
    {
        public EventCmdArgs(_EnumEventCmdType eventCmdType, string cmdKey)
        {
            EventCmdType = eventCmdType;
            CmdKey = cmdKey;
        }

        public _EnumEventCmdType EventCmdType { get; private set; }

        public string CmdKey { get; private set; }
    }
}
