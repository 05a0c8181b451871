/*
 * Data contract for one entry in an ErrorReportInfo list, pairing a name with a reason; both
 * strings stay null unless set.
 */
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ErrorReportItem
    {  
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get;
            set;
        }
           

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reason
        {
            get;
            set;
        }
    }
}
