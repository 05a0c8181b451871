/*
 * Groups a word name, a category identity and an EBookCenterSearchMode into one object, storing
 * each value exactly as it is set.
 */
using KingOfWordMemory.Domain.Enum;
namespace KingOfWordMemory.Domain.Entity
{
    public class SearchBookByWordParameter
    {
        private string _wordName;

        private string _categoryIdentity;

        private EBookCenterSearchMode _searchMode;

        public string WordName
        {
            get { return this._wordName; }
            set { this._wordName = value; }
        }

        public string CategoryIdentity
        {
            get { return this._categoryIdentity; }
            set { this._categoryIdentity = value; }
        }

        /// <summary>
        /// If never assigned, SearchMode returns the enum's default zero value, and the two strings
        /// return null.
        /// </summary>
        public EBookCenterSearchMode SearchMode
        {
            get { return _searchMode; }
            set { this._searchMode = value; }
        }
    }
}
