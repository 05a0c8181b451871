/*
 * Links a category to a book by their string identities as one record; each property is a plain
 * get/set pair with no checks.
 */
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    public class BookCategoryXref : EntityBase
    {
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
        /// <summary>
        /// Both identities are free strings, so the same pair can be stored twice and null is
        /// accepted.
        /// </summary>
        private String _CategoryIdentity;
        public String CategoryIdentity
        { get { return _CategoryIdentity; } set { _CategoryIdentity = value; } }
        private String _BookIdentity;
        public String BookIdentity
        { get { return _BookIdentity; } set { _BookIdentity = value; } }
        private Int64 _BookCategoryXrefId;
        public Int64 BookCategoryXrefId
        { get { return _BookCategoryXrefId; } set { _BookCategoryXrefId = value; } }
    }
}
