namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 词书中的一个单元（词书库 Unit）及为它建的学习计划
    /// </summary>
    public class UnitItem
    {
        /// <summary>
        /// UnitId is the key GetUnit matches; GetUnit never fills PlanIdentity, the caller sets it.
        /// </summary>
        public long UnitId { get; set; }
        public string UnitIdentity { get; set; }
        public string UnitName { get; set; }
        public long WordCount { get; set; }

        /// <summary>
        /// 为此单元建的计划；UpdateUnit 把计划指向此单元
        /// </summary>
        public string PlanIdentity { get; set; }
    }
}
