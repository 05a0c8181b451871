/*
 * Holds one set of word forms as seven separate string properties plus an id and version, each a
 * get/set pair over its own field. No property is derived from another, and none is checked, so
 * any of them can be null or empty independently of the rest.
 */
using System;
using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Dictionary
{
    public class DerivationWord : EntityBase
    {
        private Int64 _DerivationWordId;
        public Int64 DerivationWordId
        { get { return _DerivationWordId; } set { _DerivationWordId = value; } }
        /// <summary>
        /// Each of the seven form strings below is filled only by whatever sets it; this class
        /// never builds one form from Words or any other property.
        /// </summary>
        private String _Words;
        public String Words
        { get { return _Words; } set { _Words = value; } }
        private String _Worded;
        public String Worded
        { get { return _Worded; } set { _Worded = value; } }
        private String _Wordeded;
        public String Wordeded
        { get { return _Wordeded; } set { _Wordeded = value; } }
        private String _Wording;
        public String Wording
        { get { return _Wording; } set { _Wording = value; } }
        private String _WordThird;
        public String WordThird
        { get { return _WordThird; } set { _WordThird = value; } }
        private String _Worder;
        public String Worder
        { get { return _Worder; } set { _Worder = value; } }
        private String _Wordest;
        public String Wordest
        { get { return _Wordest; } set { _Wordest = value; } }
        /// <summary>
        /// Stays 0 unless set; no setter here changes it.
        /// </summary>
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
    }
}
