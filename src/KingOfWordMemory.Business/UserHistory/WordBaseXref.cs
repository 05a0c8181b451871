using System;
using KingOfWordMemory.Domain.UserHistory;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 单词与书的关联：计划中的单词（PlanWordBaseXref）与计划的书
    /// </summary>
    public class WordBaseXref
    {
        /// <summary>
        /// 关联的单词
        /// </summary>
        public WordBase WordBase { get; set; }

        /// <summary>
        /// Book of the plan that holds the word.
        /// </summary>
        public BookItem Book { get; set; }
        /// <summary>
        /// When the word and the book were linked.
        /// </summary>
        public DateTime AddTime { get; set; }
    }
}
