/*
 * Holds one dictionary book record as plain fields behind get/set pairs, with no validation.
 * Several string identities share names with other Dictionary classes, but they are only values,
 * not object links. Inside namespace KingOfWordMemory.Domain.Book the simple name Book resolves to
 * that namespace, so code there must write Dictionary.Book to reach this class.
 */
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class Book : EntityBase
    {
        /// <summary>
        /// Same name and type as BookIdentity on BookCategoryXref, BookSupportOrganization and
        /// Book.Info; matching values are not enforced here.
        /// </summary>
        private String _BookIdentity;
        public String BookIdentity
        { get { return _BookIdentity; } set { _BookIdentity = value; } }
        private String _PublisherIdentity;
        public String PublisherIdentity
        { get { return _PublisherIdentity; } set { _PublisherIdentity = value; } }
        /// <summary>
        /// Holds the same kind of string as Grade.GradeIdentity, under this property's own
        /// spelling.
        /// </summary>
        private String _GradeIndentity;
        public String GradeIndentity
        { get { return _GradeIndentity; } set { _GradeIndentity = value; } }
        /// <summary>
        /// Stored as given; no ordering among books is enforced here.
        /// </summary>
        private Int64 _OrderNumber;
        public Int64 OrderNumber
        { get { return _OrderNumber; } set { _OrderNumber = value; } }
        private String _Volume;
        public String Volume
        { get { return _Volume; } set { _Volume = value; } }
        private Int64 _UnitCount;
        public Int64 UnitCount
        { get { return _UnitCount; } set { _UnitCount = value; } }
        /// <summary>
        /// Kept as a string, so no year parsing or range check happens here, and StartYear below
        /// works the same way.
        /// </summary>
        private String _Year;
        public String Year
        { get { return _Year; } set { _Year = value; } }
        private String _Name;
        public String Name
        { get { return _Name; } set { _Name = value; } }
        private String _UsableRange;
        public String UsableRange
        { get { return _UsableRange; } set { _UsableRange = value; } }
        private String _FileName;
        public String FileName
        { get { return _FileName; } set { _FileName = value; } }
        private String _Remark;
        public String Remark
        { get { return _Remark; } set { _Remark = value; } }
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
        /// <summary>
        /// Stored, not computed: nothing here sums or counts words from units.
        /// </summary>
        private Int64 _WordCount;
        public Int64 WordCount
        { get { return _WordCount; } set { _WordCount = value; } }
        private String _StartYear;
        public String StartYear
        { get { return _StartYear; } set { _StartYear = value; } }
        /// <summary>
        /// Nullable, unlike the other Int64 ids, so an unset BookId reads as null rather than 0.
        /// </summary>
        private Int64? _BookId;
        public Int64? BookId
        { get { return _BookId; } set { _BookId = value; } }
    }
}
