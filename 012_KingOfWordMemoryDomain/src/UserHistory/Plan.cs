namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>此用户的学习计划</summary>
    public class Plan : EntityBase
    {
        private string _PlanIdentity;
        private string _BookIdentity;
        /// <summary>
        /// Status and Mode are bare longs whose values are interpreted outside this class.
        /// </summary>
        private long _Status;
        private string _PlanName;
        private long _UnitId;
        private long _Mode;

        public string PlanIdentity
        {
            get { return _PlanIdentity; }
            set { _PlanIdentity = value; }
        }

        /// <summary>
        /// Points at the book this plan studies, matched by string identity, as BookCollection
        /// does.
        /// </summary>
        public string BookIdentity
        {
            get { return _BookIdentity; }
            set { _BookIdentity = value; }
        }

        public long Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string PlanName
        {
            get { return _PlanName; }
            set { _PlanName = value; }
        }

        /// <summary>
        /// Numeric unit reference, unlike the string identities used for plan and book.
        /// </summary>
        public long UnitId
        {
            get { return _UnitId; }
            set { _UnitId = value; }
        }

        public long Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }
    }
}
