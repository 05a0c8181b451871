/*
 * Holds one custom tag attached to a word by WordName, with a tag name, an order number and a
 * numeric tag type, each behind a property that reads and writes its field.
 */
namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>标记单词的自定义标记</summary>
    public class WordTag : EntityBase
    {
        private long _WordTagId;
        private string _WordName;
        private long _OrderNumber;
        private string _TagName;
        /// <summary>
        /// A bare long; this class gives its values no meaning and accepts any number.
        /// </summary>
        private long _TagType;

        public long WordTagId
        {
            get { return _WordTagId; }
            set { _WordTagId = value; }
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

        public string TagName
        {
            get { return _TagName; }
            set { _TagName = value; }
        }

        public long TagType
        {
            get { return _TagType; }
            set { _TagType = value; }
        }
    }
}
