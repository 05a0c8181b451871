/*
 * Records the outcome of evaluating one word: a status, the word's identity and an error type
 * stored as a number. The UserHistoryBiz region adds a second name for the identity and a typed
 * view of the error type. It also holds a WordBase object that keeps WordBaseIdentity in step
 * whenever that object is assigned.
 */
using System;
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.UserHistory
{
    public class SmartEvaluationResult : EntityBase
    {
        private long _Status;
        private string _WordBaseIdentity;
        private string _SmartEvaluationResultId;

        public long Status { get; set; }

        public string WordBaseIdentity { get; set; }

        public string SmartEvaluationResultId { get; set; }

        #region 测评结果（UserHistoryBiz）
        private WordBase _WordBase;

        /// <summary>
        /// 结果的标识，即 SmartEvaluationResultId
        /// </summary>
        public string Identity
        {
            get { return SmartEvaluationResultId; }
            set { SmartEvaluationResultId = value; }
        }

        /// <summary>
        /// 测评的单词；不存库，设置时记下它的 WordBaseIdentity
        /// </summary>
        public WordBase WordBase
        {
            get { return _WordBase; }
            set
            {
                _WordBase = value;
                // Assigning null clears WordBaseIdentity, and assigning a word copies its
                // Identity; a word whose WordBaseIdentity is "w1" leaves "w1" here. Setting
                // WordBaseIdentity directly does not change the held object.
                WordBaseIdentity = value == null ? null : value.Identity;
            }
        }

        public long LastErrorType { get; set; }

        /// <summary>
        /// 单词的错误类型，存于 LastErrorType
        /// </summary>
        public ELastErrorType ELastErrorType
        {
            // The cast does not check membership, so a stored number with no matching
            // ELastErrorType member comes back as that raw number.
            get { return (ELastErrorType)LastErrorType; }
            set { LastErrorType = (long)value; }
        }

        public bool IsActive { get; set; }

        public DateTime AddTime { get; set; }
        #endregion
    }
}
