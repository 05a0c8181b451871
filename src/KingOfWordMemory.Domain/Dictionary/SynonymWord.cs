/*
 * Holds one word-to-synonym pairing as two plain strings plus a numeric id, with no check on any
 * setter. The pair is stored in the order given, and nothing here makes it symmetric.
 */
namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>代表一个单词的近义词，单词和近义词可以互换</summary>
    public class SynonymWord : EntityBase
    {
        private long _SynonymWordId;
        private string _WordName;
        private string _SynonymWordName;

        public long SynonymWordId
        {
            get { return _SynonymWordId; }
            set { _SynonymWordId = value; }
        }

        public string WordName
        {
            get { return _WordName; }
            set { _WordName = value; }
        }

        public string SynonymWordName
        {
            get { return _SynonymWordName; }
            set { _SynonymWordName = value; }
        }
    }
}
