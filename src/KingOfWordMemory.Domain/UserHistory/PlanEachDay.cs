using System;

namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>
    /// 计划某一天的安排：这一天学哪个批次（PlanEachTimesLearingBatchIdentity 指向
    /// PlanEachTimesLearing 的批次）
    /// </summary>
    public class PlanEachDay : EntityBase
    {
        public string Identity { get; set; }

        public string PlanIdentity { get; set; }

        /// <summary>
        /// The day is kept as three numbers rather than a DateTime, so compare all three.
        /// </summary>
        public long Year { get; set; }

        public long Month { get; set; }

        public long Day { get; set; }

        /// <summary>
        /// 当天已安排的批次数
        /// </summary>
        public long BatchCount { get; set; }

        public string PlanEachTimesLearingBatchIdentity { get; set; }

        public DateTime AddTime { get; set; }
    }
}
