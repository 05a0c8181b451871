namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 书库查找模式
    /// </summary>
    public enum EBookCenterSearchMode
    {
        /// <summary>
        /// 按词库
        /// </summary>
        Book = 1,
        /// <summary>
        /// 按单词
        /// </summary>
        Word = 2
    }
}
