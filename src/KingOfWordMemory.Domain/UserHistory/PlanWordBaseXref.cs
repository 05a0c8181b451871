/*
 * Links one plan to one word with a learned flag. The UserHistoryBiz region adds an active flag,
 * an add time, and the plan and word objects themselves.
 */
using System;

namespace KingOfWordMemory.Domain.UserHistory
{
    public class PlanWordBaseXref : EntityBase
    {
        private string _WordBaseIdentity;
        private string _PlanIdentity;
        private string _PlanWordBaseXrefIdentity;
        private bool _IsLearned;

        /// <summary>
        /// Kept apart from the WordBase object below, because assigning that object does not change
        /// this string; the same holds for PlanIdentity and Plan.
        /// </summary>
        public string WordBaseIdentity { get; set; }

        public string PlanIdentity { get; set; }

        public string PlanWordBaseXrefIdentity { get; set; }

        public bool IsLearned { get; set; }

        #region 计划单词（UserHistoryBiz）
        public bool IsActive { get; set; }

        public DateTime AddTime { get; set; }

        /// <summary>
        /// PlanIdentity 所指的计划；不存库，由读取它的业务层填写
        /// </summary>
        public Plan Plan { get; set; }

        /// <summary>
        /// WordBaseIdentity 所指的单词；不存库，由读取它的业务层填写
        /// </summary>
        public WordBase WordBase { get; set; }
        #endregion
    }
}
