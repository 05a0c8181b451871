using System;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 单词学习历史中的一次学习（WordBaseLearnHistory 与其单词）
    /// </summary>
    public class WordLearnHistory
    {
        public string PlanIdentity { get; set; }
        public string WordBaseIdentity { get; set; }
        public string WordName { get; set; }
        public string Translation { get; set; }
        public string Uk { get; set; }
        public string Usa { get; set; }
        /// <summary>
        /// Not nullable, so every record carries a date.
        /// </summary>
        public DateTime LearnDate { get; set; }

        /// <summary>
        /// 学习用时（毫秒）
        /// </summary>
        public long LearnTime { get; set; }

        public decimal EFactor { get; set; }
    }
}
