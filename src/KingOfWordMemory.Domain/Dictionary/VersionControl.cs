/*
 * Groups one long counter per kind of dictionary and book data into a single entity. Each counter
 * has a get/set property that reads or writes only its own field. A new instance starts with every
 * counter at zero, since long fields default to 0, and changing one counter never touches another.
 * Several counters share names with entities in this namespace, such as WordVersion,
 * TranslationVersion and WordTagVersion.
 */
namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>用于控制所有数据的版本</summary>
    public class VersionControl : EntityBase
    {
        /// <summary>
        /// The id of this row itself, kept apart from the counters that follow.
        /// </summary>
        private long _VersionControlId;
        /// <summary>
        /// Book-side counters: this one and the next three cover books, their category links,
        /// images and support organizations.
        /// </summary>
        private long _BookVersion;
        private long _BookCategoryXrefVersion;
        private long _BookImageVersion;
        private long _BookSupportOrganizationVersion;
        /// <summary>
        /// Counters for categories, grades, grade-category links, publishers, units and unit-word
        /// links, in that order.
        /// </summary>
        private long _CategoryVersion;
        private long _GradeVersion;
        private long _GradeCategoryXrefVersion;
        private long _PublisherVersion;
        private long _UnitVersion;
        private long _UnitWordVersion;
        /// <summary>
        /// Word-side counters run from here to the end. Each is a separate long with no link to the
        /// Version field that Word and WordExample also carry.
        /// </summary>
        private long _AntonyWordVersion;
        private long _DerivationWordVersion;
        private long _SynonymWordVersion;
        private long _TranslationVersion;
        private long _WordVersion;
        private long _WordExampleVersion;
        private long _WordTagVersion;

        public long VersionControlId
        {
            get { return _VersionControlId; }
            set { _VersionControlId = value; }
        }

        /// <summary>
        /// The setters accept any long, so nothing stops a counter from going backward or below
        /// zero.
        /// </summary>
        public long BookVersion
        {
            get { return _BookVersion; }
            set { _BookVersion = value; }
        }

        public long BookCategoryXrefVersion
        {
            get { return _BookCategoryXrefVersion; }
            set { _BookCategoryXrefVersion = value; }
        }

        public long BookImageVersion
        {
            get { return _BookImageVersion; }
            set { _BookImageVersion = value; }
        }

        public long BookSupportOrganizationVersion
        {
            get { return _BookSupportOrganizationVersion; }
            set { _BookSupportOrganizationVersion = value; }
        }

        public long CategoryVersion
        {
            get { return _CategoryVersion; }
            set { _CategoryVersion = value; }
        }

        public long GradeVersion
        {
            get { return _GradeVersion; }
            set { _GradeVersion = value; }
        }

        public long GradeCategoryXrefVersion
        {
            get { return _GradeCategoryXrefVersion; }
            set { _GradeCategoryXrefVersion = value; }
        }

        public long PublisherVersion
        {
            get { return _PublisherVersion; }
            set { _PublisherVersion = value; }
        }

        public long UnitVersion
        {
            get { return _UnitVersion; }
            set { _UnitVersion = value; }
        }

        public long UnitWordVersion
        {
            get { return _UnitWordVersion; }
            set { _UnitWordVersion = value; }
        }

        public long AntonyWordVersion
        {
            get { return _AntonyWordVersion; }
            set { _AntonyWordVersion = value; }
        }

        public long DerivationWordVersion
        {
            get { return _DerivationWordVersion; }
            set { _DerivationWordVersion = value; }
        }

        public long SynonymWordVersion
        {
            get { return _SynonymWordVersion; }
            set { _SynonymWordVersion = value; }
        }

        public long TranslationVersion
        {
            get { return _TranslationVersion; }
            set { _TranslationVersion = value; }
        }

        /// <summary>
        /// WordVersion is a single value on this entity, stored apart from the Version that each
        /// Word instance holds.
        /// </summary>
        public long WordVersion
        {
            get { return _WordVersion; }
            set { _WordVersion = value; }
        }

        public long WordExampleVersion
        {
            get { return _WordExampleVersion; }
            set { _WordExampleVersion = value; }
        }

        public long WordTagVersion
        {
            get { return _WordTagVersion; }
            set { _WordTagVersion = value; }
        }
    }
}
