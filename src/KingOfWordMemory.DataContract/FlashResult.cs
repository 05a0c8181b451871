/*
 * Result contract that carries raw bytes in Content alongside a WordName, on top of the members
 * inherited from ResultBase.
 */
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class FlashResult : ResultBase
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content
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
    }
}
