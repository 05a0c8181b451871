using KingOfWordMemory.Domain.UserHistory;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 计划中的单词：单词数据加上计划的备份标识（IsActive、AddTime 取自计划单词关联）
    /// </summary>
    public class WordBaseEx : WordBase
    {
        /// <summary>
        /// WordBase itself has no plan backup identity; this adds it.
        /// </summary>
        public string PlanBackUpIdentity { get; set; }
    }
}
