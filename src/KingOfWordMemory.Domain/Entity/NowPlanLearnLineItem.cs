namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 今日已学的一个单词
    /// </summary>
    public class NowPlanLearnLineItem
    {
        public string WordName { get; set; }

        /// <summary>
        /// 释义
        /// </summary>
        public string Ee { get; set; }

        public string Uk { get; set; }
        public string Usa { get; set; }

        /// <summary>
        /// 是否难词（记忆值小于 1）
        /// </summary>
        public bool IsHard { get; set; }
    }
}
