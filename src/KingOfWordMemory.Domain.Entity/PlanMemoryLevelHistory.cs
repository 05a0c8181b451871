/*
 * Describes one point on a memory-level or learning-time chart. It holds memory-level values, a
 * timestamp, an axis label, a date string, a total, a learned count and a learning time in
 * seconds. F is a second name for MemoryLevel that reads and writes the same field, so the two
 * always hold the same value.
 */
using System;

namespace KingOfWordMemory.Domain.Entity
{
    public class PlanMemoryLevelHistory : GalaSoft.MvvmLight.ObservableObject
    {
        private decimal _MemoryLevel;

        public decimal MemoryLevel
        {
            get { return _MemoryLevel; }
            set { _MemoryLevel = value; }
        }

        private DateTime _CreateDate;

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        /// <summary>
        /// Kept in its own field, so it changes independently of MemoryLevel and F.
        /// </summary>
        private decimal _RealMemoryLevel;

        public decimal RealMemoryLevel
        {
            get { return _RealMemoryLevel; }
            set { _RealMemoryLevel = value; }
        }

        #region 曲线上的点（UserHistoryBiz）
        /// <summary>
        /// 横轴：学习天数（或分段）
        /// </summary>
        public string LearnedDays { get; set; }

        public string Date { get; set; }

        /// <summary>
        /// 这一点的记忆值之和，即 MemoryLevel
        /// </summary>
        public decimal F
        {
            get { return MemoryLevel; }
            set { MemoryLevel = value; }
        }

        public decimal Total { get; set; }
        public int LearnedCounts { get; set; }

        /// <summary>
        /// 学习时间（秒）
        /// </summary>
        public int LearnTime { get; set; }
        #endregion

    }
}
