/*
 * Describes one word's place in a learning batch of a plan, tying a plan, a batch and a word
 * together with an order number, creation time, error count, score and status. In the
 * UserHistoryBiz region, Identity, PlanEachDayBatchIdentity and AddTime have no storage of their
 * own and forward to stored properties, so writing either name changes the value both return.
 * PlanEachDayIdentity and BatchId hold separate values that nothing here links to the stored ones.
 */
namespace KingOfWordMemory.Domain.UserHistory
{
    using System;

    public class PlanEachTimesLearing : EntityBase
    {
        private string _PlanEachTimesLearingIdentity;
        private string _PlanEachTimesLearingBatchIdentity;
        private string _PlanIdentity;
        private long _OrderNumber;
        private DateTime _CreateDate;
        private long _ErrorTimes;
        private long _Score;
        private long _Status;
        private string _WordBaseIdentity;

        public string PlanEachTimesLearingIdentity { get; set; }

        /// <summary>
        /// Also written through PlanEachDayBatchIdentity, so the two names can never disagree.
        /// </summary>
        public string PlanEachTimesLearingBatchIdentity { get; set; }

        public string PlanIdentity { get; set; }

        public long OrderNumber { get; set; }

        /// <summary>
        /// Not nullable, so an entry never given a date reads as DateTime.MinValue, and AddTime
        /// returns that same value.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public long ErrorTimes { get; set; }

        public long Score { get; set; }

        public long Status { get; set; }

        public string WordBaseIdentity { get; set; }

        #region 学习批次（UserHistoryBiz）
        /// <summary>
        /// 明细的标识，即 PlanEachTimesLearingIdentity
        /// </summary>
        public string Identity
        {
            get { return PlanEachTimesLearingIdentity; }
            set { PlanEachTimesLearingIdentity = value; }
        }

        /// <summary>
        /// 所在批次的标识（PlanEachDay 以它指向当天的批次），即 PlanEachTimesLearingBatchIdentity
        /// </summary>
        public string PlanEachDayBatchIdentity
        {
            get { return PlanEachTimesLearingBatchIdentity; }
            set { PlanEachTimesLearingBatchIdentity = value; }
        }

        /// <summary>
        /// 加入时间，即 CreateDate
        /// </summary>
        public DateTime AddTime
        {
            get { return CreateDate; }
            set { CreateDate = value; }
        }

        /// <summary>
        /// 所属的 PlanEachDay
        /// </summary>
        public string PlanEachDayIdentity { get; set; }

        /// <summary>
        /// 当天的第几批
        /// </summary>
        public long BatchId { get; set; }
        #endregion
    }
}
