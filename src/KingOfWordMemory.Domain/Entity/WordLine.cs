using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 学习界面中的一行：计划明细中的一个单词
    /// </summary>
    public class WordLine
    {
        public string PlanIdentity { get; set; }
        public string PlanName { get; set; }
        public string BookIdentity { get; set; }
        public string UnitName { get; set; }

        /// <summary>
        /// 计划明细（PlanEachTimesLearing）的标识
        /// </summary>
        public string PlanTdIdentity { get; set; }

        public string WordName { get; set; }
        public string Translation { get; set; }
        public string Uk { get; set; }
        public string Usa { get; set; }
        public ELearningMode LeaningMode { get; set; }
        public EPlanLineStatus Status { get; set; }
        public EPlanShowStatus ShowStatus { get; set; }
        public long Process { get; set; }

        /// <summary>
        /// 本次学习用时（秒）
        /// </summary>
        public double LearnTime { get; set; }
    }
}
