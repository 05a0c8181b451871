/*
 * Holds one named organization tied to a book by its string BookIdentity; each property is a plain
 * get/set pair with no checks.
 */
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class BookSupportOrganization : EntityBase
    {
        /// <summary>
        /// Stays 0 unless set; nothing here changes it on updates.
        /// </summary>
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
        private String _Remark;
        public String Remark
        { get { return _Remark; } set { _Remark = value; } }
        private String _Name;
        public String Name
        { get { return _Name; } set { _Name = value; } }
        /// <summary>
        /// A bare string match to a book; nothing here requires a book with this identity to exist.
        /// </summary>
        private String _BookIdentity;
        public String BookIdentity
        { get { return _BookIdentity; } set { _BookIdentity = value; } }
        private Int64 _BookSupportOrganizationId;
        public Int64 BookSupportOrganizationId
        { get { return _BookSupportOrganizationId; } set { _BookSupportOrganizationId = value; } }
    }
}
