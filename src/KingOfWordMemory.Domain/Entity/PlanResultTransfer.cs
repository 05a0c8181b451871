/*
 * Carries a plan result between layers as plain settable properties: counts of questions, new
 * items and repeated items, a finished percentage, and lists of plan rows, plan details, words
 * learned today and open plans. No property is computed from another, so whoever fills it must
 * keep the counts, lists and flags consistent, and every list property stays null until it is
 * assigned.
 */
using System.Collections.Generic;
using KingOfWordMemory.Domain.Integrated.Entity;

namespace KingOfWordMemory.Domain.Entity
{
    public class PlanResultTransfer
    {
        public int QuestionCount { get; set; }
        public double FinishedPercent { get; set; }
        public System.Collections.Generic.List<PlanResultTd> PlanResultTds { get; set; }
        public int RepetitionCount { get; set; }
        public int NewCount { get; set; }
        public bool AlreadyHasPlan { get; set; }

        #region 计划明细（UserHistoryBiz.GetPlanResultItems）
        /// <summary>
        /// 应当学习的明细与已完成的明细
        /// </summary>
        public List<PlanTd> PlanTds { get; set; }
        public List<PlanTd> PlanFuns { get; set; }

        /// <summary>
        /// 今日已学的单词与学习次数
        /// </summary>
        public List<NowPlanLearnLineItem> LearnedDayItems { get; set; }
        public int NowDayLearnedCount { get; set; }

        /// <summary>
        /// 未取消、未完成的计划，及其中的当前计划
        /// </summary>
        public List<UserHistory.Plan> Plans { get; set; }
        public UserHistory.Plan DefaultPlan { get; set; }

        public bool IsWordLinesEmpty { get; set; }

        /// <summary>
        /// 今天学过的书
        /// </summary>
        public string[] DayLearnedBookIdentitys { get; set; }
        #endregion
    }
}
