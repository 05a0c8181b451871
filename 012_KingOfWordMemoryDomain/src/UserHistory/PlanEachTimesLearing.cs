namespace KingOfWordMemory.Domain.UserHistory
{
    using System;

    /// <summary>
    /// One row per word per study session; rows that share PlanEachTimesLearingBatchIdentity belong
    /// to the same session.
    /// </summary>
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

        public string PlanEachTimesLearingBatchIdentity { get; set; }

        public string PlanIdentity { get; set; }

        public long OrderNumber { get; set; }

        /// <summary>
        /// This date is not nullable, so it holds DateTime.MinValue unless a value is assigned.
        /// </summary>
        public DateTime CreateDate { get; set; }

        public long ErrorTimes { get; set; }

        public long Score { get; set; }

        public long Status { get; set; }

        /// <summary>
        /// This is a string key, so matching depends on the exact identity text.
        /// </summary>
        public string WordBaseIdentity { get; set; }
    }
}
