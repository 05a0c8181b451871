/*
 * Holds one category record as plain fields behind get/set pairs, with no validation; strings
 * start as null and numbers as 0.
 */
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class Category : EntityBase
    {
        /// <summary>
        /// The string that BookCategoryXref and GradeCategoryXref carry in their CategoryIdentity;
        /// uniqueness is not checked here.
        /// </summary>
        private String _CategoryIdentity;
        public String CategoryIdentity
        { get { return _CategoryIdentity; } set { _CategoryIdentity = value; } }
        private String _Name;
        public String Name
        { get { return _Name; } set { _Name = value; } }
        private String _Remark;
        public String Remark
        { get { return _Remark; } set { _Remark = value; } }
        /// <summary>
        /// Stored as given; sorting by it is left to callers.
        /// </summary>
        private Int64 _OrderNumber;
        public Int64 OrderNumber
        { get { return _OrderNumber; } set { _OrderNumber = value; } }
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
    }
}
