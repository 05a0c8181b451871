/*
 * Holds one dictionary word: its text, phonetic symbols, one translation string, media addresses,
 * an optional review time and a per-row version. Each value sits behind a property that reads and
 * writes its field directly. The class is partial, so more members may be declared in other parts
 * of it.
 */
using System;

namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>代表了一个单词</summary>
    public partial class Word : EntityBase
    {
        private long _WordId;
        private string _WordName;
        private string _PhoneticSymbols;
        /// <summary>
        /// A single string, separate from the Translation entities that point at a word through
        /// their own WordName.
        /// </summary>
        private string _Translation;
        private string _Method;
        private string _PictureAddress;
        private string _FlashAddress;
        /// <summary>
        /// Nullable, so a word with no review time holds null rather than DateTime.MinValue, unlike
        /// the non-nullable dates on ForeverWord and Plan.
        /// </summary>
        private DateTime? _ReviewTime;
        private string _AudioAddress;
        private long _Version;

        public long WordId
        {
            get { return _WordId; }
            set { _WordId = value; }
        }

        public string WordName
        {
            get { return _WordName; }
            set { _WordName = value; }
        }

        public string PhoneticSymbols
        {
            get { return _PhoneticSymbols; }
            set { _PhoneticSymbols = value; }
        }

        public string Translation
        {
            get { return _Translation; }
            set { _Translation = value; }
        }

        public string Method
        {
            get { return _Method; }
            set { _Method = value; }
        }

        public string PictureAddress
        {
            get { return _PictureAddress; }
            set { _PictureAddress = value; }
        }

        public string FlashAddress
        {
            get { return _FlashAddress; }
            set { _FlashAddress = value; }
        }

        public DateTime? ReviewTime
        {
            get { return _ReviewTime; }
            set { _ReviewTime = value; }
        }

        public string AudioAddress
        {
            get { return _AudioAddress; }
            set { _AudioAddress = value; }
        }

        public long Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
    }
}
