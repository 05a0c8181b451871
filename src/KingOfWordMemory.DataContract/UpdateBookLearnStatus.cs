/*
 * Data contract reporting how many words have been learned in one book, which is identified by its
 * identity string.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class UpdateBookLearnStatus
    {
        /// <summary>
        /// 词典唯一标识符
        /// </summary>
        [DataMember]
        public string BookIdentity { get; set; }

        /// <summary>
        /// 词典已学习的单词数量
        /// </summary>
        [DataMember]
        public int LearnedWordCount { get; set; }
    }
}
