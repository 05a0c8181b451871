namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 计划组的知识项目类型
    /// </summary>
    public enum EPlanGroupItemType
    {
        /// <summary>
        /// 所有类型
        /// </summary>
        All = 1,

        /// <summary>
        /// 书库的词库
        /// </summary>
        Book = 2,

        /// <summary>
        /// 学习计划的词库
        /// </summary>
        Plan = 3
    }
}
