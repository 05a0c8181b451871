/*
 * Holds a book info record: a numeric id plus two strings, each read and written directly through
 * its private field.
 */
using System;

namespace KingOfWordMemory.Domain.Book
{
    public class Info : EntityBase
    {
        private Int64 _InfoId;
        public Int64 InfoId
        { get { return _InfoId; } set { _InfoId = value; } }
        /// <summary>
        /// Same name and String type as BookIdentity on the Dictionary classes; nothing here checks
        /// that a matching value exists.
        /// </summary>
        private String _BookIdentity;
        public String BookIdentity
        { get { return _BookIdentity; } set { _BookIdentity = value; } }
        private String _Remark;
        public String Remark
        { get { return _Remark; } set { _Remark = value; } }
    }
}
