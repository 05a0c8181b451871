/*
 * Data contract that carries one integer version number per data table, exposed as
 * UpdateInfo.VersionControl. It has eighteen int members: an identifier plus seventeen per-table
 * versions, each exposed through a DataMember property with default settings. No member is
 * computed, compared or checked here.
 */
namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 版本控制
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class VersionControl
    {
        /// <summary>
        /// This field identifies the record itself and is not a table version, unlike the seventeen
        /// fields after it.
        /// </summary>
        private int versionControlId;
        /// <summary>
        /// The book, book-category cross-reference, book image and book support organisation
        /// versions are independent numbers, so a change in one says nothing about the others.
        /// </summary>
        private int bookVersion;
        private int bookCategoryXrefVersion;
        private int bookImageVersion;
        private int bookSupportOrganizationVersion;
        /// <summary>
        /// The cross-reference tables carry their own version numbers, separate from the category
        /// and grade tables they link.
        /// </summary>
        private int categoryVersion;
        private int gradeVersion;
        private int gradeCategoryXrefVersion;
        private int publisherVersion;
        private int unitVersion;
        /// <summary>
        /// The unit word version is separate from both the unit and word versions, so it can change
        /// while either of those stays the same.
        /// </summary>
        private int unitWordVersion;
        /// <summary>
        /// The AntonyWord, DerivationWord and SynonymWord tables each have their own version rather
        /// than sharing WordVersion.
        /// </summary>
        private int antonyWordVersion;
        private int derivationWordVersion;
        private int synonymWordVersion;
        private int translationVersion;
        /// <summary>
        /// WordVersion covers the word table only, since examples, tags and translations have their
        /// own counters.
        /// </summary>
        private int wordVersion;
        private int wordExampleVersion;
        /// <summary>
        /// All fields start at 0 and none is required on the wire, so a message missing an element
        /// yields 0, which cannot be told apart from a version 0 that was actually sent.
        /// </summary>
        private int wordTagVersion;

        /// <summary>
        /// 得到或设置版本控制编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int VersionControlId
        {
            get { return versionControlId; }
            set { versionControlId = value; }
        }
        /// <summary>
        /// 得到或设置词书表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int BookVersion
        {
            // Each setter stores the value as given, with no check for negatives or for a value
            // going backwards.
            get { return bookVersion; }
            set { bookVersion = value; }
        }
        /// <summary>
        /// 得到或设置词书分类关联表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int BookCategoryXrefVersion
        {
            get { return bookCategoryXrefVersion; }
            set { bookCategoryXrefVersion = value; }
        }
        /// <summary>
        /// 得到或设置词书图片表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int BookImageVersion
        {
            get { return bookImageVersion; }
            set { bookImageVersion = value; }
        }
        /// <summary>
        /// 得到或设置词书支持团体表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int BookSupportOrganizationVersion
        {
            get { return bookSupportOrganizationVersion; }
            set { bookSupportOrganizationVersion = value; }
        }
        /// <summary>
        /// 得到或设置分类表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int CategoryVersion
        {
            get { return categoryVersion; }
            set { categoryVersion = value; }
        }
        /// <summary>
        /// 得到或设置年级表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int GradeVersion
        {
            get { return gradeVersion; }
            set { gradeVersion = value; }
        }
        /// <summary>
        /// 得到或设置年级分类关联表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int GradeCategoryXrefVersion
        {
            get { return gradeCategoryXrefVersion; }
            set { gradeCategoryXrefVersion = value; }
        }
        /// <summary>
        /// 得到或设置出版社表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int PublisherVersion
        {
            get { return publisherVersion; }
            set { publisherVersion = value; }
        }
        /// <summary>
        /// 得到或设置单元表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int UnitVersion
        {
            get { return unitVersion; }
            set { unitVersion = value; }
        }
        /// <summary>
        /// 得到或设置单元词汇表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int UnitWordVersion
        {
            get { return unitWordVersion; }
            set { unitWordVersion = value; }
        }
        /// <summary>
        /// 得到或设置反义词表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int AntonyWordVersion
        {
            get { return antonyWordVersion; }
            set { antonyWordVersion = value; }
        }
        /// <summary>
        /// 得到或设置词根词缀表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int DerivationWordVersion
        {
            get { return derivationWordVersion; }
            set { derivationWordVersion = value; }
        }
        /// <summary>
        /// 得到或设置近义词表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int SynonymWordVersion
        {
            get { return synonymWordVersion; }
            set { synonymWordVersion = value; }
        }
        /// <summary>
        /// 得到或设置翻译表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int TranslationVersion
        {
            get { return translationVersion; }
            set { translationVersion = value; }
        }
        /// <summary>
        /// 得到或设置词汇表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int WordVersion
        {
            get { return wordVersion; }
            set { wordVersion = value; }
        }
        /// <summary>
        /// 得到或设置例词表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int WordExampleVersion
        {
            get { return wordExampleVersion; }
            set { wordExampleVersion = value; }
        }
        /// <summary>
        /// 得到或设置词汇标签表版本号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int WordTagVersion
        {
            // Wire element names come from the property names, so renaming any of these properties
            // changes the contract that both sides share.
            get { return wordTagVersion; }
            set { wordTagVersion = value; }
        }
    }
}
