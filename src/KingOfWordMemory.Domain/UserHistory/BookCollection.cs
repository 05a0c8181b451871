/*
 * Records one collected book by its string identity plus a numeric id. Both properties just read
 * and write their fields, keeping null as given.
 */
namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>收藏的书籍</summary>
    public class BookCollection : EntityBase
    {
        private long _BookCollectionId;
        private string _BookIdentity;

        public long BookCollectionId
        {
            get { return _BookCollectionId; }
            set { _BookCollectionId = value; }
        }

        public string BookIdentity
        {
            get { return _BookIdentity; }
            set { _BookIdentity = value; }
        }
    }
}
