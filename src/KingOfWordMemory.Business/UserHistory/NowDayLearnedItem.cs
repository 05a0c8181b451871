using System;
using KingOfWordMemory.Domain.UserHistory;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 一次学习记录（WordBaseLearnHistory）连同其单词与单词所在计划的书
    /// </summary>
    public class NowDayLearnedItem
    {
        /// <summary>
        /// Filled from the history's CreateDate, the same value as AddTime.
        /// </summary>
        public DateTime LearnDate { get; set; }
        public DateTime AddTime { get; set; }
        public WordBase WordBase { get; set; }
        public string WordName { get; set; }
        public string Translation { get; set; }
        public string Uk { get; set; }
        public string Usa { get; set; }
        /// <summary>
        /// Only Identity is set; it is null when the word is in no plan.
        /// </summary>
        public BookItem Book { get; set; }
    }
}
