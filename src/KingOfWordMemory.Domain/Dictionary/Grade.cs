/*
 * Holds one grade record as plain fields behind get/set pairs, with no validation; strings start
 * as null and numbers as 0.
 */
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class Grade : EntityBase
    {
        /// <summary>
        /// The string GradeCategoryXref carries in GradeIdentity; Book stores the same kind of
        /// value in GradeIndentity; uniqueness is not checked.
        /// </summary>
        private String _GradeIdentity;
        public String GradeIdentity
        { get { return _GradeIdentity; } set { _GradeIdentity = value; } }
        private String _GradeName;
        public String GradeName
        { get { return _GradeName; } set { _GradeName = value; } }
        private String _Remark;
        public String Remark
        { get { return _Remark; } set { _Remark = value; } }
        /// <summary>
        /// Stored as given; ordering among grades is left to callers.
        /// </summary>
        private Int64 _OrderNumber;
        public Int64 OrderNumber
        { get { return _OrderNumber; } set { _OrderNumber = value; } }
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
    }
}
