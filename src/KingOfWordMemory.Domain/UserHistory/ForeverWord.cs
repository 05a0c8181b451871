/*
 * Holds one word the user has marked as known, tied to a word by both WordBaseIdentity and
 * WordName, with a creation date and an active flag. AddTime is a second name for CreateDate. The
 * remaining auto-properties carry display data set by callers.
 */
using System;
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>熟词中的单词</summary>
    public class ForeverWord : EntityBase
    {
        private long _ForeverWordId;
        private string _WordBaseIdentity;
        private string _WordName;
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        private DateTime _CreateDate;

        public long ForeverWordId
        {
            get { return _ForeverWordId; }
            set { _ForeverWordId = value; }
        }

        public string WordBaseIdentity
        {
            get { return _WordBaseIdentity; }
            set { _WordBaseIdentity = value; }
        }

        public string WordName
        {
            get { return _WordName; }
            set { _WordName = value; }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        #region 熟词（UserHistoryBiz）
        /// <summary>
        /// Starts as false on a new instance.
        /// </summary>
        private bool _IsActive;

        public bool IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        /// <summary>
        /// 加入时间，即 CreateDate
        /// </summary>
        public DateTime AddTime
        {
            // Both accessors go through CreateDate, so setting AddTime changes CreateDate and the
            // reverse. AddTime has no field of its own.
            get { return CreateDate; }
            set { CreateDate = value; }
        }

        /// <summary>
        /// WordBaseIdentity 所指的单词；不存库，由读取它的业务层填写
        /// </summary>
        public WordBase WordBase { get; set; }

        /// <summary>
        /// 单词的错误类型；不存库
        /// </summary>
        public ELastErrorType ELastErrorType { get; set; }

        /// <summary>
        /// 显示的说明（单词的释义）；不存库
        /// </summary>
        public string Message { get; set; }
        #endregion
    }
}
