/*
 * Data contract holding only a book identity string, which is null unless set.
 */
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class TasteBook
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookIdentity
        {
            get;
            set;
        }

    
    }
}
