/*
 * Data contract that groups error reports about one word from one user, with each individual
 * report held as an ErrorReportItem in the list.
 */
using System.Collections.Generic;

namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ErrorReportInfo
    {  
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WordName
        {
            get;
            set;
        }


        /// <summary>
        /// Stays null unless assigned, and a null list serializes differently from an empty one.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<ErrorReportItem> ErrorReportItems
        {
            get;
            set;
        }
    }
}
