/*
 * Holds one study plan: stored columns for its identity, book, status, name, unit number and mode,
 * plus a region of extra working values used when arranging plans. Identity and PlanMode are other
 * views of PlanIdentity and Mode that read and write those same fields, so the two names never
 * drift apart. Every other member is an independent field, and none is derived from another inside
 * this class.
 */
using System;
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>此用户的学习计划</summary>
    public class Plan : EntityBase
    {
        private string _PlanIdentity;
        private string _BookIdentity;
        /// <summary>
        /// Mode is a bare long whose values are interpreted outside this class (PlanMode reads it as
        /// EPlanMode); Status is stored as the number of its EPlanStatus.
        /// </summary>
        private EPlanStatus _Status;
        private string _PlanName;
        private long _UnitId;
        /// <summary>
        /// Defaults to 0, so a new plan's PlanMode is (EPlanMode)0 and its Status is the
        /// EPlanStatus value 0.
        /// </summary>
        private long _Mode;

        public string PlanIdentity
        {
            get { return _PlanIdentity; }
            set { _PlanIdentity = value; }
        }

        public string BookIdentity
        {
            get { return _BookIdentity; }
            set { _BookIdentity = value; }
        }

        public EPlanStatus Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public string PlanName
        {
            get { return _PlanName; }
            set { _PlanName = value; }
        }

        public long UnitId
        {
            get { return _UnitId; }
            set { _UnitId = value; }
        }

        public long Mode
        {
            get { return _Mode; }
            set { _Mode = value; }
        }

        #region 计划安排（UserHistoryBiz）
        /// <summary>
        /// UnitIdentity is kept apart from UnitId, so setting one never updates the other.
        /// </summary>
        private string _UnitIdentity;
        /// <summary>
        /// DateStart, DateEnd and DateSpan are not tied together here. Moving the dates ten days
        /// apart leaves DateSpan as it was.
        /// </summary>
        private DateTime _DateStart;
        private DateTime _DateEnd;
        private long _DateSpan;
        /// <summary>
        /// Nothing here keeps only one plan current; each instance holds its own flag.
        /// </summary>
        private bool _IsCurrent;
        private long _TotalWordCount;
        private long _TotalLearnedWordCount;
        /// <summary>
        /// Not computed from the totals. With TotalWordCount 100 and TotalLearnedWordCount 30,
        /// Remain stays at whatever was set, not 70.
        /// </summary>
        private long _Remain;
        /// <summary>
        /// Non-nullable, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _LastStudyTime;
        private string _PlanBackUpIdentity;
        /// <summary>
        /// Holds 0 on a new instance until a value is assigned.
        /// </summary>
        private long _UniqueId;

        /// <summary>
        /// 计划的标识，即 PlanIdentity
        /// </summary>
        public string Identity
        {
            get { return PlanIdentity; }
            set { PlanIdentity = value; }
        }

        /// <summary>
        /// 计划模式，存于 Mode
        /// </summary>
        public EPlanMode PlanMode
        {
            // The explicit cast does no range check. A Mode of, say, 7 with no matching EPlanMode
            // member still gives an unnamed enum value. Setting PlanMode stores the member's
            // number back into Mode.
            get { return (EPlanMode)Mode; }
            set { Mode = (long)value; }
        }

        /// <summary>
        /// 单元的字符串标识（UnitId 为其数字编号）
        /// </summary>
        public string UnitIdentity
        {
            get { return _UnitIdentity; }
            set { _UnitIdentity = value; }
        }

        public DateTime DateStart
        {
            get { return _DateStart; }
            set { _DateStart = value; }
        }

        public DateTime DateEnd
        {
            get { return _DateEnd; }
            set { _DateEnd = value; }
        }

        /// <summary>
        /// 计划天数
        /// </summary>
        public long DateSpan
        {
            get { return _DateSpan; }
            set { _DateSpan = value; }
        }

        /// <summary>
        /// 是否为当前计划
        /// </summary>
        public bool IsCurrent
        {
            get { return _IsCurrent; }
            set { _IsCurrent = value; }
        }

        public long TotalWordCount
        {
            get { return _TotalWordCount; }
            set { _TotalWordCount = value; }
        }

        public long TotalLearnedWordCount
        {
            get { return _TotalLearnedWordCount; }
            set { _TotalLearnedWordCount = value; }
        }

        /// <summary>
        /// 剩余未学单词数
        /// </summary>
        public long Remain
        {
            get { return _Remain; }
            set { _Remain = value; }
        }

        public DateTime LastStudyTime
        {
            get { return _LastStudyTime; }
            set { _LastStudyTime = value; }
        }

        public string PlanBackUpIdentity
        {
            get { return _PlanBackUpIdentity; }
            set { _PlanBackUpIdentity = value; }
        }

        /// <summary>
        /// 行号（SQLite rowid），按加入的先后递增；数据库生成
        /// </summary>
        public long UniqueId
        {
            get { return _UniqueId; }
            set { _UniqueId = value; }
        }

        /// <summary>
        /// 按单词数与模式算出的天数，不存库
        /// </summary>
        public int DayCount { get; set; }
        #endregion
    }
}
