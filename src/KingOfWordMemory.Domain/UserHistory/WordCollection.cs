/*
 * Stores a collected word by name under its own identity. Both its creation date and its review
 * time are nullable, so either may be absent.
 */
namespace KingOfWordMemory.Domain.UserHistory
{
    using System;

    public class WordCollection : EntityBase
    {
        private string _WordCollectionIdentity;
        private string _WordName;
        private DateTime? _CreateDate;
        private DateTime? _Reviewtime;

        public string WordCollectionIdentity { get; set; }

        public string WordName { get; set; }

        public DateTime? CreateDate { get; set; }

        public DateTime? Reviewtime { get; set; }
    }
}
