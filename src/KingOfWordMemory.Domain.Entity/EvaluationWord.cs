using System;
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 智能测评用的单词数据
    /// </summary>
    public class EvaluationWord : IEvaluationWord
    {
        public string WordName { get; set; }

        /// <summary>
        /// 上一次的错误类型
        /// </summary>
        public ELastErrorType ELastErrorType { get; set; }

        public int LearnedCount { get; set; }

        /// <summary>
        /// Null means no date is recorded; check it before doing date arithmetic.
        /// </summary>
        public DateTime? LastDateTime { get; set; }

        /// <summary>
        /// 记忆值
        /// </summary>
        public decimal MemoryValue { get; set; }

        /// <summary>
        /// 英式发音（单词）和音标
        /// </summary>
        public string UkSpeech { get; set; }

        public string UkPron { get; set; }

        /// <summary>
        /// 美式发音（单词）和音标
        /// </summary>
        public string UsaSpeech { get; set; }

        public string UsaPron { get; set; }

        public string Translation { get; set; }

        public string WordBaseIdentity { get; set; }

        public decimal EFactor { get; set; }

        public int HasBeenLearnedCount { get; set; }

        /// <summary>
        /// Null means no end date is recorded.
        /// </summary>
        public DateTime? CurrentDateEnd { get; set; }

        public long NextInterval { get; set; }

        public int CorrectCount { get; set; }

        public int WrongCount { get; set; }

        /// <summary>
        /// Null means the add time is unknown.
        /// </summary>
        public DateTime? AddTime { get; set; }
    }
}
