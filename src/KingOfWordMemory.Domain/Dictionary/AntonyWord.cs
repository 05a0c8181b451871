/*
 * Pairs two word names as one record, each property a get/set pair over its own field with no
 * checks.
 */
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    public class AntonyWord : EntityBase
    {
        private Int64 _AntonyWordId;
        public Int64 AntonyWordId
        { get { return _AntonyWordId; } set { _AntonyWordId = value; } }
        private String _WordName;
        public String WordName
        { get { return _WordName; } set { _WordName = value; } }
        /// <summary>
        /// Both names are free strings, so nothing here stops duplicates, null, or the pair being
        /// stored in both orders.
        /// </summary>
        private String _AntonymWordName;
        public String AntonymWordName
        { get { return _AntonymWordName; } set { _AntonymWordName = value; } }
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
    }
}
