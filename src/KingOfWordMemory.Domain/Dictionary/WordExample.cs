/*
 * Holds one example for a word: English text with its Chinese explanation, linked by WordName and
 * carrying an order number and its own version. All of these are plain properties over their
 * fields. The class is declared partial, so other parts may add members.
 */
namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>代表单词和词组的英文和相应的中文解释</summary>
    public partial class WordExample : EntityBase
    {
        private long _WordExampleId;
        private string _WordName;
        private string _English;
        private string _Chinese;
        /// <summary>
        /// Neither OrderNumber nor Version is checked or generated here; both stay 0 until a caller
        /// sets them.
        /// </summary>
        private long _OrderNumber;
        private long _Version;

        public long WordExampleId
        {
            get { return _WordExampleId; }
            set { _WordExampleId = value; }
        }

        public string WordName
        {
            get { return _WordName; }
            set { _WordName = value; }
        }

        public string English
        {
            get { return _English; }
            set { _English = value; }
        }

        public string Chinese
        {
            get { return _Chinese; }
            set { _Chinese = value; }
        }

        public long OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        public long Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
    }
}
