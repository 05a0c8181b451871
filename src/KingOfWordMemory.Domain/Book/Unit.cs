/*
 * Holds one unit record as plain fields behind get/set pairs, with no validation, so strings start
 * as null and the Int64 values start as 0.
 */
using System;

namespace KingOfWordMemory.Domain.Book
{
    public class Unit : EntityBase
    {
        private Int64 _UnitId;
        public Int64 UnitId
        { get { return _UnitId; } set { _UnitId = value; } }
        private String _Name;
        public String Name
        { get { return _Name; } set { _Name = value; } }
        private String _UnitIdentity;
        public String UnitIdentity
        { get { return _UnitIdentity; } set { _UnitIdentity = value; } }
        private String _Remark;
        public String Remark
        { get { return _Remark; } set { _Remark = value; } }
        /// <summary>
        /// Stored as given; nothing here keeps OrderNumber values unique or gap-free across units.
        /// </summary>
        private Int64 _OrderNumber;
        public Int64 OrderNumber
        { get { return _OrderNumber; } set { _OrderNumber = value; } }
        /// <summary>
        /// Stays 0 unless set; no setter in this class changes it when other properties change.
        /// </summary>
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
        /// <summary>
        /// Stored, not counted: nothing here keeps it in step with the UnitWord records that carry
        /// this UnitId.
        /// </summary>
        private Int64 _WordCount;
        public Int64 WordCount
        { get { return _WordCount; } set { _WordCount = value; } }
    }
}
