/*
 * Holds what is known about one word for a learner: its name, its repetition schedule (last and
 * next dates, interval, next interval, repetition count, grade, EFactor) and its version and
 * modification markers. The UserHistoryBiz region adds counts, timing, translation and
 * pronunciation. Identity, LastDateTime, CurrentDateEnd, PreviousInterval and HasBeenLearnedCount
 * are second names for stored values rather than new data, so code using them reads and writes the
 * same values as the stored names. The remaining region properties keep their values in their own
 * fields.
 */
namespace KingOfWordMemory.Domain.UserHistory
{
    using System;
    using KingOfWordMemory.Domain.Enum;

    public class WordBase : EntityBase
    {
        private DateTime? _ModifyDate;
        private long _Version;
        private DateTime? _LastRepetitionDate;
        private DateTime? _NextRepetitionDate;
        private long _Grade;
        private long _Repetition;
        private long _NextInterval;
        private long _Interval;
        private decimal _EFactor;
        private string _WordName;
        private string _WordBaseIdentity;
        private bool _IsModified;
        private bool _IsNewWord;
        private long _LastErrorType;
        private bool _IsLearned;

        public DateTime? ModifyDate { get; set; }

        public long Version { get; set; }

        public DateTime? LastRepetitionDate { get; set; }

        /// <summary>
        /// Also exposed as CurrentDateEnd. The nullable type lets a word carry no scheduled date at
        /// all.
        /// </summary>
        public DateTime? NextRepetitionDate { get; set; }

        public long Grade { get; set; }

        public long Repetition { get; set; }

        public long NextInterval { get; set; }

        /// <summary>
        /// The region reads this as the previous interval through PreviousInterval, while
        /// NextInterval is a separate value.
        /// </summary>
        public long Interval { get; set; }

        public decimal EFactor { get; set; }

        public string WordName { get; set; }

        public string WordBaseIdentity { get; set; }

        public bool IsModified { get; set; }

        public bool IsNewWord { get; set; }

        public long LastErrorType { get; set; }

        public bool IsLearned { get; set; }

        #region 学习记录（UserHistoryBiz）
        private int _LearnedCount;
        private int _WrongCount;
        private int _CorrectCount;
        private bool _IsActive;
        private long _MinutesOfLearnAgain;
        private decimal _MemoryValue;
        private long _LearnTime;
        private string _Translation;
        private string _Uk;
        private string _Usa;
        private DateTime? _AddTime;

        /// <summary>
        /// 单词的标识，即 WordBaseIdentity
        /// </summary>
        public string Identity
        {
            get { return WordBaseIdentity; }
            set { WordBaseIdentity = value; }
        }

        /// <summary>
        /// 上一次的错误类型，存于 LastErrorType
        /// </summary>
        public ELastErrorType ELastErrorType
        {
            // No range check is made, so a LastErrorType with no matching member is returned as an
            // ELastErrorType holding that raw number.
            get { return (ELastErrorType)LastErrorType; }
            set { LastErrorType = (long)value; }
        }

        /// <summary>
        /// 最近一次学习的时间，即 LastRepetitionDate
        /// </summary>
        public DateTime? LastDateTime
        {
            get { return LastRepetitionDate; }
            set { LastRepetitionDate = value; }
        }

        /// <summary>
        /// 本轮间隔的结束时间，即 NextRepetitionDate
        /// </summary>
        public DateTime? CurrentDateEnd
        {
            get { return NextRepetitionDate; }
            set { NextRepetitionDate = value; }
        }

        /// <summary>
        /// 上一次的间隔，即 Interval
        /// </summary>
        public long PreviousInterval
        {
            get { return Interval; }
            set { Interval = value; }
        }

        /// <summary>
        /// 已经记住的次数，即 Repetition
        /// </summary>
        public int HasBeenLearnedCount
        {
            // Repetition is a long but this view is an int. Repetition 3 reads as 3, but a value
            // above int.MaxValue does not fit and will not read back unchanged. Writing widens the
            // int back to long without loss.
            get { return (int)Repetition; }
            set { Repetition = value; }
        }

        /// <summary>
        /// 学习（提交）次数
        /// </summary>
        public int LearnedCount
        {
            // Independent of HasBeenLearnedCount, which reads Repetition; this count has its own
            // field.
            get { return _LearnedCount; }
            set { _LearnedCount = value; }
        }

        public int WrongCount
        {
            get { return _WrongCount; }
            set { _WrongCount = value; }
        }

        public int CorrectCount
        {
            get { return _CorrectCount; }
            set { _CorrectCount = value; }
        }

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        public long MinutesOfLearnAgain
        {
            get { return _MinutesOfLearnAgain; }
            set { _MinutesOfLearnAgain = value; }
        }

        /// <summary>
        /// 记忆值，小于 1 为难词
        /// </summary>
        public decimal MemoryValue
        {
            get { return _MemoryValue; }
            set { _MemoryValue = value; }
        }

        /// <summary>
        /// 最近一次的学习用时（毫秒）
        /// </summary>
        public long LearnTime
        {
            get { return _LearnTime; }
            set { _LearnTime = value; }
        }

        public string Translation
        {
            get { return _Translation; }
            set { _Translation = value; }
        }

        /// <summary>
        /// 英式音标
        /// </summary>
        public string Uk
        {
            get { return _Uk; }
            set { _Uk = value; }
        }

        /// <summary>
        /// 美式音标
        /// </summary>
        public string Usa
        {
            get { return _Usa; }
            set { _Usa = value; }
        }

        /// <summary>
        /// Unlike the scheduling aliases, this has its own nullable field, so a new WordBase starts
        /// with it null. The counts above likewise start at zero.
        /// </summary>
        public DateTime? AddTime
        {
            get { return _AddTime; }
            set { _AddTime = value; }
        }
        #endregion
    }
}
