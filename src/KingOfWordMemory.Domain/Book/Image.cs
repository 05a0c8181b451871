/*
 * Holds one image record as plain values: each property is a get/set pair over its own private
 * field, with no checks or conversion.
 */
using System;

namespace KingOfWordMemory.Domain.Book
{
    public class Image : EntityBase
    {
        private Int64 _ImageId;
        public Int64 ImageId
        { get { return _ImageId; } set { _ImageId = value; } }
        private String _Remark;
        public String Remark
        { get { return _Remark; } set { _Remark = value; } }
        private String _FullName;
        public String FullName
        { get { return _FullName; } set { _FullName = value; } }
        /// <summary>
        /// The setter stores the caller's array reference, not a copy, so later writes to that
        /// array show through Content.
        /// </summary>
        private Byte[] _Content;
        public Byte[] Content
        { get { return _Content; } set { _Content = value; } }
    }
}
