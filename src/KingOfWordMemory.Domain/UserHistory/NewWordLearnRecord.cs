/*
 * Records that a word was learned under a plan. It uses string identities for the record, the word
 * and the plan instead of a numeric id, plus a creation date.
 */
using System;

namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>记录已经学过的新单词</summary>
    public class NewWordLearnRecord : EntityBase
    {
        private string _WordBaseIdentity;
        private DateTime _CreateDate;
        /// <summary>
        /// PlanIdentitty keeps its spelling as declared. Nothing here checks that it or
        /// WordBaseIdentity names an existing plan or word.
        /// </summary>
        private string _PlanIdentitty;
        private string _NewWordLearnRecordIdentity;

        public string WordBaseIdentity
        {
            get { return _WordBaseIdentity; }
            set { _WordBaseIdentity = value; }
        }

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        public string PlanIdentitty
        {
            get { return _PlanIdentitty; }
            set { _PlanIdentitty = value; }
        }

        public string NewWordLearnRecordIdentity
        {
            get { return _NewWordLearnRecordIdentity; }
            set { _NewWordLearnRecordIdentity = value; }
        }
    }
}
