/*
 * Stores one learning-history entry for a word: its own identity, the word's identity, an EFactor
 * value, a non-nullable creation date and a LearnTime.
 */
namespace KingOfWordMemory.Domain.UserHistory
{
    using System;

    public class WordBaseLearnHistory : EntityBase
    {
        private string _WordBaseLearnHistoryIdentity;
        private string _WordBaseIdentity;
        private decimal _EFactor;
        private DateTime _CreateDate;
        private long _LearnTime;

        public string WordBaseLearnHistoryIdentity { get; set; }

        public string WordBaseIdentity { get; set; }

        public decimal EFactor { get; set; }

        public DateTime CreateDate { get; set; }

        public long LearnTime { get; set; }
    }
}
