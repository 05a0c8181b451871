using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    public partial class UserInfo
    {
        /// <summary>
        /// 得到或设置服务到期时间（没有服务时为 null）
        /// </summary>
        [DataMember]
        public DateTime? ServiceExpirationTime { get; set; }
    }

    /// <summary>
    /// 用户已购词汇的状态：PassFlag（通过标记）、UhTimesCount（样例已用次数）、RoundCount（学习轮数）
    /// </summary>
    public partial class UserBoughtWord
    {
        /// <summary>PassFlag：尚未通过验证</summary>
        public const int PassFlagCaptcha = 1;
        /// <summary>PassFlag：200107，本词已停用</summary>
        public const int PassFlagDisabled = 200107;
        /// <summary>每个词可用的样例次数</summary>
        public const int UhSampleCount = 5;

        /// <summary>
        /// Only the values 1 and 200107 have helpers below.
        /// </summary>
        [DataMember]
        public int PassFlag { get; set; }

        /// <summary>
        /// Samples stop once this reaches UhSampleCount (5).
        /// </summary>
        [DataMember]
        public int UhTimesCount { get; set; }

        [DataMember]
        public int RoundCount { get; set; }

        /// <summary>
        /// 样例次数已用完
        /// </summary>
        public static bool IsStopByUhSampleCount(int uhTimesCount)
        {
            // The check is >=, so overruns also count as used up: 5 and 6 stop, 4 does not.
            return uhTimesCount >= UhSampleCount;
        }

        /// <summary>
        /// 通过标记为 200107（停用）时的提示文字，其它标记没有提示（null）
        /// </summary>
        public static string GetTxtFirstIn200107ByPassFlag(int passFlag)
        {
            // Any flag other than 200107, including 1, gives null.
            return passFlag == PassFlagDisabled ? "本词已停用" : null;
        }

        /// <summary>
        /// 是否尚未通过验证
        /// </summary>
        public static bool IsCaptcha(int passFlag)
        {
            return passFlag == PassFlagCaptcha;
        }
    }

    /// <summary>
    /// 已购词书在书架上显示的信息，由客户端按词典填写，不在服务间传送
    /// </summary>
    public partial class UserBoughtBook
    {
        public string Name { get; set; }
        public string Img { get; set; }
        public string Publisher { get; set; }
        public string BookDescript { get; set; }
        public string Category { get; set; }
        /// <summary>版别与版本</summary>
        public string Version { get; set; }
        /// <summary>
        /// Long, matching the Int64 columns of the dictionary Book.
        /// </summary>
        public long BookIndex { get; set; }
        /// <summary>已学(背)习的单词数</summary>
        public long CurrentRecord { get; set; }
        /// <summary>总单词数的说明</summary>
        public string Number { get; set; }
        /// <summary>已学单词数的说明</summary>
        public string Value { get; set; }
        public bool Used { get; set; }
        public DateTime? WebDate { get; set; }
    }
}
