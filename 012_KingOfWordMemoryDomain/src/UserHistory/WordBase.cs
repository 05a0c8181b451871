namespace KingOfWordMemory.Domain.UserHistory
{
    using System;

    /// <summary>
    /// Spaced-repetition state for one word, together with its scheduling values.
    /// </summary>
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

        /// <summary>
        /// Version is stored beside ModifyDate to tell successive edits of the same word apart.
        /// </summary>
        public long Version { get; set; }

        /// <summary>
        /// Null means the date has never been set, for example for a word that has not been
        /// reviewed yet.
        /// </summary>
        public DateTime? LastRepetitionDate { get; set; }

        public DateTime? NextRepetitionDate { get; set; }

        public long Grade { get; set; }

        public long Repetition { get; set; }

        public long NextInterval { get; set; }

        public long Interval { get; set; }

        /// <summary>
        /// A decimal keeps fractional ease values exact when they are stored and compared.
        /// </summary>
        public decimal EFactor { get; set; }

        public string WordName { get; set; }

        public string WordBaseIdentity { get; set; }

        public bool IsModified { get; set; }

        public bool IsNewWord { get; set; }

        public long LastErrorType { get; set; }

        public bool IsLearned { get; set; }
    }
}
