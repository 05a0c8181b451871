namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// 计划明细（一个单词一次学习）的状态，存于 PlanEachTimesLearing.Status
    /// </summary>
    public enum EPlanLineStatus
    {
        /// <summary>
        /// Starts at 1, so zero or an unset value matches no member.
        /// </summary>
        NotLearn = 1,
        Learning = 2,
        Finished = 3,
        Error = 4,
    }
}
