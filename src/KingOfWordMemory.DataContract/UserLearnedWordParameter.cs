/*
 * Input naming one user and one word, as a serializable parameter with two DataMember properties
 * backed by private fields.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 用户学习词汇数据的参数
    /// </summary>
    [DataContract]
    public class UserLearnedWordParameter
    {
        private int _userId;

        /// <summary>
        /// 获取或设置 用户编号
        /// </summary>
        [DataMember]
        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// Nothing here checks the value, so a null or empty word name passes through unchanged.
        /// </summary>
        private string _wordName;
        /// <summary>
        /// 获取或设置 单词名称
        /// </summary>
        [DataMember]
        public string WordName
        {
            get { return _wordName; }
            set { _wordName = value; }
        }

    }
}
