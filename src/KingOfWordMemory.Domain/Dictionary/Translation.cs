/*
 * Holds one explanation of a word in Chinese and English, tied to the word by its WordName string
 * rather than by a numeric word id. Every property reads and writes its field directly.
 */
namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>代表对这个单词的解释</summary>
    public class Translation : EntityBase
    {
        private long _TranslationId;
        private string _Chinese;
        private string _English;
        private string _WordName;
        /// <summary>
        /// A long with no range check, so zero, negative or repeated values are kept exactly as
        /// set.
        /// </summary>
        private long _OrderNumber;

        public long TranslationId
        {
            get { return _TranslationId; }
            set { _TranslationId = value; }
        }

        public string Chinese
        {
            get { return _Chinese; }
            set { _Chinese = value; }
        }

        public string English
        {
            get { return _English; }
            set { _English = value; }
        }

        public string WordName
        {
            get { return _WordName; }
            set { _WordName = value; }
        }

        public long OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }
    }
}
