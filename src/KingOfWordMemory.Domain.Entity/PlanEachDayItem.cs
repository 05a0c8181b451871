using System;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 计划组中某计划的一天（PlanEachDay）
    /// </summary>
    public class PlanEachDayItem
    {
        /// <summary>
        /// 日期文本 年-月-日
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// PlanEachDay 的标识
        /// </summary>
        public string DayId { get; set; }

        public long Year { get; set; }
        public long Month { get; set; }
        public long Day { get; set; }
        public int DayBatch { get; set; }
        public DateTime CurrentDateTime { get; set; }

        /// <summary>
        /// 所属计划
        /// </summary>
        public PlanItem plan { get; set; }
    }
}
