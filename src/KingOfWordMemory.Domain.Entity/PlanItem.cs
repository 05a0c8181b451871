using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 计划组中的计划基本信息（日期为 yyyy-MM-dd 文本）
    /// </summary>
    public class PlanItem
    {
        public string Identity { get; set; }
        public string PlanName { get; set; }
        public string BookIdentity { get; set; }
        public string UnitIdentity { get; set; }
        public string PlanBackUpIdentity { get; set; }
        public EPlanMode PlanMode { get; set; }
        public EPlanStatus Status { get; set; }
        public bool IsCurrent { get; set; }
        public long DayCount { get; set; }
        public long TotalWordCount { get; set; }
        public long LearnedWordCount { get; set; }
        /// <summary>
        /// Stored as yyyy-MM-dd text, not DateTime; parse it before comparing, and expect empty
        /// when there is no date.
        /// </summary>
        public string DateStart { get; set; }
        public string DateEnd { get; set; }
        public bool IsSelected { get; set; }
        public bool IsExpan { get; set; }
    }
}
