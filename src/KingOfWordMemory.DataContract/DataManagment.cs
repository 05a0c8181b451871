using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 词版本全局信息
    /// </summary>
    [DataContract]
    public class WordVersionGlobalInfo
    {
        /// <summary>
        /// 词ID。如果出现词ID为0的，就继续向详细词版本信息表取词ID。
        /// </summary>
        [DataMember]
        public int WordId { get; set; }

        /// <summary>
        /// 版本产生的词的数量
        /// </summary>
        [DataMember]
        public int WordCount { get; set; }
    }

    /// <summary>
    /// 词的版本唯一标识，每个词都有，这样的话，才能便于处理。
    /// </summary>
    [DataContract]
    public class WordVersionInfo
    {
        /// <summary>
        /// 词ID。如果出现词ID为0的，相当于是重复的词，需要检查。
        /// </summary>
        [DataMember]
        public int WordId { get; set; }

        /// <summary>
        /// 词版本
        /// </summary>
        [DataMember]
        public int Version { get; set; }

        /// <summary>
        /// 词标记，0：正常。1：特别简略。2：没有此词。3：没有此版本。
        /// </summary>
        [DataMember]
        public int Flag { get; set; }
    }

    /// <summary>
    /// 音频结果
    /// </summary>
    [DataContract]
    public class AudioResult : ResultBase
    {       
        /// <summary>
        /// 词音频二进制
        /// </summary>
        [DataMember]
        public byte[] Content { get; set; }

        /// <summary>
        /// 服务端查找的词
        /// </summary>
        [DataMember]
        public string WordName
        {
            // If the server never sets this, it is sent as null, so a client must allow for a
            // missing name.
            get;
            set;
        }
    }

    /// <summary>
    /// Price of one word in money and in memory coins. The amounts are decimal, so values such as
    /// 0.1 are held exactly. Only members marked DataMember are sent over the service; a new
    /// property without it arrives as zero on the client.
    /// </summary>
    [DataContract]
    public class WordPriceInfo
    {
        /// <summary>
        /// 词的基础价格，人民币为单位。即把词变成某个版本的钱。
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }

        /// <summary>
        /// 词记忆币价格。直接转换成记忆币的价格。
        /// </summary>
        [DataMember]
        public decimal MemoryCoinPrice { get; set; }

        /// <summary>
        /// 词方法记忆币的价格。就对应一个特定的词方法。转换成记忆币。
        /// </summary>
        [DataMember]
        public decimal WordMethodMemoryCoinPrice { get; set; }
    }
}
