/*
 * Holds the filters for a book-center query: a category identity, a grade identity, a search mode
 * and a keyword. Each property is a plain get/set over its own backing field with no checks, so
 * null or empty strings pass through unchanged.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public class BookCenterParameter
    {
        private string  _CategoryIdentity;

        public string CategoryIdentity
        {
            get { return _CategoryIdentity; }
            set { _CategoryIdentity = value; }
        }

        private EBookCenterSearchMode _SearchMode;

        public EBookCenterSearchMode SearchMode
        {
            get { return _SearchMode; }
            set { _SearchMode = value; }
        }

        private string _SearchKeyWord;

        public string SearchKeyWord
        {
            get { return _SearchKeyWord; }
            set { _SearchKeyWord = value; }
        }

        private string _GradeIdentity;

        public string GradeIdentity
        {
            get { return _GradeIdentity; }
            set { _GradeIdentity = value; }
        }


    }
}
