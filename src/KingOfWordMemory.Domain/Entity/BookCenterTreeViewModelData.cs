/*
 * Holds a category identity and a grade identity as plain strings for the book center tree.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public class BookCenterTreeViewModelData
    {
        private string _CategoryIdentity;
        public string CategoryIdentity
        {
            get { return _CategoryIdentity; }
            set { _CategoryIdentity = value; }
        }

        /// <summary>
        /// The explicit null matches the default, so a fresh instance has no grade selected until
        /// one is assigned.
        /// </summary>
        private string _GradeIdentity = null;
        public string GradeIdentity
        {
            get { return _GradeIdentity; }
            set { _GradeIdentity = value; }
        }
    }
}
