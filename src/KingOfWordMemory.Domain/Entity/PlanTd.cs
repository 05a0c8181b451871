using System;
using KingOfWordMemory.Domain.Enum;
using KingOfWordMemory.Domain.UserHistory;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 计划明细：某计划某批次中的一个单词（PlanEachTimesLearing）与其单词数据
    /// </summary>
    public class PlanTd
    {
        public string Identity { get; set; }
        public WordBase WordBase { get; set; }
        public string WordName { get; set; }
        public ELastErrorType ELastErrorType { get; set; }
        public bool IsActive { get; set; }
        public DateTime AddTime { get; set; }
        public EPlanLineStatus Status { get; set; }
        public EPlanShowStatus ShowStatus { get; set; }

        /// <summary>
        /// 学习进度（得分）
        /// </summary>
        public long Process { get; set; }

        public string BookName { get; set; }
    }
}
