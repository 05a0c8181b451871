using System;

namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>熟词中的单词</summary>
    public class ForeverWord : EntityBase
    {
        /// <summary>
        /// Identifies the word both by WordBaseIdentity and by WordName, so the two values should
        /// be kept in agreement.
        /// </summary>
        private long _ForeverWordId;
        private string _WordBaseIdentity;
        private string _WordName;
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

        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }
    }
}
