/*
 * Holds one word entry within a unit as plain fields behind get/set pairs, with no validation or
 * conversion of any value.
 */
using System;

namespace KingOfWordMemory.Domain.Book
{
    public class UnitWord : EntityBase
    {
        private Int64 _UnitWordId;
        public Int64 UnitWordId
        { get { return _UnitWordId; } set { _UnitWordId = value; } }
        /// <summary>
        /// Int64 like Unit.UnitId, but it is a bare number with no reference to a Unit object, so a
        /// 0 default means unset.
        /// </summary>
        private Int64 _UnitId;
        public Int64 UnitId
        { get { return _UnitId; } set { _UnitId = value; } }
        private String _WordName;
        public String WordName
        { get { return _WordName; } set { _WordName = value; } }
        /// <summary>
        /// Kept as an ordinary string; this class does no encryption or decoding with it.
        /// </summary>
        private String _EncryptKey;
        public String EncryptKey
        { get { return _EncryptKey; } set { _EncryptKey = value; } }
        private Int64 _OrderNumber;
        public Int64 OrderNumber
        { get { return _OrderNumber; } set { _OrderNumber = value; } }
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
    }
}
