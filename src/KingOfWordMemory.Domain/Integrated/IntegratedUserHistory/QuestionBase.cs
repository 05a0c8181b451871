/*
 * Holds the repetition state of one question: identities, a version, last and next repetition
 * dates, grade, repetition count, two intervals and an EFactor, plus flags for modified, new and
 * learned. Every property passes straight through to its private field, so no rule between the
 * values is enforced here and the code that schedules repetitions must keep them consistent.
 */
using System;
using KingOfWordMemory.Tool;
using GalaSoft.MvvmLight;

namespace KingOfWordMemory.Domain.Integrated.IntegratedUserHistory
{
    public class QuestionBase : EntityBase
    {
        #region Fields

        private string _QuestionBaseIdentity;
        private string _QuestionIdentity;
        private long _Version;
        /// <summary>
        /// Both dates stay null until assigned, so a question with no repetition yet can be told
        /// apart from one with a real date; readers must check HasValue before using the value.
        /// </summary>
        private Nullable<DateTime> _LastRepetitionDate;
        private Nullable<DateTime> _NextRepetitionDate;
        /// <summary>
        /// These counters default to 0 in a new instance, so an unset grade, repetition count or
        /// interval reads as 0 rather than as missing.
        /// </summary>
        private long _Grade;
        private long _Repetition;
        private long _NextInterval;
        private long _Interval;
        /// <summary>
        /// Stored as decimal, so a fractional factor is kept exactly in base ten; it defaults to 0m
        /// until set.
        /// </summary>
        private decimal _EFactor;

        /// <summary>
        /// All three flags start false and no setter changes them, so callers must set each one
        /// explicitly.
        /// </summary>
        private bool _IsModified;
        private bool _IsNewQuestion;
        private bool _IsLearned;

        #endregion

        #region Properties

        public string QuestionBaseIdentity
        {
            get { return _QuestionBaseIdentity; }
            set { _QuestionBaseIdentity = value; }
        }

        public string QuestionIdentity
        {
            get { return _QuestionIdentity; }
            set { _QuestionIdentity = value; }
        }

        public long Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        public Nullable<DateTime> LastRepetitionDate
        {
            get { return _LastRepetitionDate; }
            set { _LastRepetitionDate = value; }
        }

        public Nullable<DateTime> NextRepetitionDate
        {
            get { return _NextRepetitionDate; }
            set { _NextRepetitionDate = value; }
        }

        public long Grade
        {
            get { return _Grade; }
            set { _Grade = value; }
        }

        public long Repetition
        {
            get { return _Repetition; }
            set { _Repetition = value; }
        }

        public long NextInterval
        {
            get { return _NextInterval; }
            set { _NextInterval = value; }
        }

        public long Interval
        {
            get { return _Interval; }
            set { _Interval = value; }
        }

        public decimal EFactor
        {
            get { return _EFactor; }
            set { _EFactor = value; }
        }

        public bool IsModified
        {
            get { return _IsModified; }
            set { _IsModified = value; }
        }

        public bool IsNewQuestion
        {
            get { return _IsNewQuestion; }
            set { _IsNewQuestion = value; }
        }

        public bool IsLearned
        {
            get { return _IsLearned; }
            set { _IsLearned = value; }
        }

        #endregion
    }
}
