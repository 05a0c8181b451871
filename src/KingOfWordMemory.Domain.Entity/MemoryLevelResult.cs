/*
 * Carries the data for a plan's memory-curve view: plan and book names, a plan-mode description, a
 * creation date and day counts, plus three collections of PlanMemoryLevelHistory points.
 * PlanMemoryLevelItems and PlanPunchLevelItems are pass-through aliases of MemoryLevelItems and
 * LearnTimeItems, so two of the collections can be reached under two names each. No constructor
 * creates the collections, so all three are null until a caller assigns them.
 */
using KingOfWordMemory.Domain.UserHistory;
using System.Collections.ObjectModel;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 记忆级别结果
    /// </summary>
    public class MemoryLevelResult
    {
        private  ObservableCollection<PlanMemoryLevelHistory>  _MemoryLevelItems;

        public ObservableCollection<PlanMemoryLevelHistory> MemoryLevelItems
        {
            get { return _MemoryLevelItems; }
            set { _MemoryLevelItems = value; }
        }

        private ObservableCollection<PlanMemoryLevelHistory> _LearnTimeItems;

        public ObservableCollection<PlanMemoryLevelHistory> LearnTimeItems
        {
            get { return _LearnTimeItems; }
            set { _LearnTimeItems = value; }
        }

        #region 记忆曲线图（UserHistoryBiz）
        public string PlanName { get; set; }
        public string BookName { get; set; }

        /// <summary>
        /// 计划模式的说明
        /// </summary>
        public string LearnTimes { get; set; }

        /// <summary>
        /// Dates and day counts are stored as strings, so any formatting or parsing of them happens
        /// outside this class.
        /// </summary>
        public string CreateDate { get; set; }
        public string TotalDayCount { get; set; }
        public string LearnedDayCount { get; set; }

        /// <summary>
        /// 记忆级别曲线，即 MemoryLevelItems
        /// </summary>
        public ObservableCollection<PlanMemoryLevelHistory> PlanMemoryLevelItems
        {
            // Both the getter and the setter go through MemoryLevelItems, so both names share one
            // backing field, and assigning a new collection here replaces the one that
            // MemoryLevelItems returns.
            get { return MemoryLevelItems; }
            set { MemoryLevelItems = value; }
        }

        /// <summary>
        /// 按学习次数分段的单词数
        /// </summary>
        public ObservableCollection<PlanMemoryLevelHistory> PlanChunkLevelItems { get; set; }

        /// <summary>
        /// 各天的学习时间与分段，即 LearnTimeItems
        /// </summary>
        public ObservableCollection<PlanMemoryLevelHistory> PlanPunchLevelItems
        {
            // Same aliasing as PlanMemoryLevelItems, but over LearnTimeItems and _LearnTimeItems.
            get { return LearnTimeItems; }
            set { LearnTimeItems = value; }
        }
        #endregion
    }
}
