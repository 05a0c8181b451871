using System;

namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>
    /// 单词的记忆日志；SyncState 为 0 表示尚待与服务器同步
    /// </summary>
    public class MemoryLog : EntityBase
    {
        public Int64 MemoryLogId { get; set; }
        public String WordKeyGuid { get; set; }
        public Int64 SyncState { get; set; }

        /// <summary>日志所指单词的词键（Word.WordKeyIdentity）</summary>
        public WordKey WordKey
        {
            // Built anew on every read from WordKeyGuid, so setting Guid on the result does not
            // change this log.
            get { return new WordKey { Guid = WordKeyGuid }; }
        }
    }

    /// <summary>
    /// 单词的词键
    /// </summary>
    public class WordKey
    {
        public String Guid { get; set; }
    }
}
