namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 智能测评入口类型
    /// </summary>
    public enum ESmartEvaluationEntranceType
    {
        /// <summary>
        /// 用户自主
        /// </summary>
        UserSelf = 1,
        /// <summary>
        /// 学习计划学习后
        /// </summary>
        AfterPlanLearning = 2
    }
}
