/*
 * Links a category to a grade by their string identities as one record; each property is a plain
 * get/set pair with no checks.
 */
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    public class GradeCategoryXref : EntityBase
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
        private String _GradeIdentity;
        public String GradeIdentity
        { get { return _GradeIdentity; } set { _GradeIdentity = value; } }
        private Int64 _GradeCategoryXrefId;
        public Int64 GradeCategoryXrefId
        { get { return _GradeCategoryXrefId; } set { _GradeCategoryXrefId = value; } }
    }
}
