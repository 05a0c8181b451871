/*
 * Contracts for buying an app product: the result adds no members beyond ResultBase, and the
 * parameter matches BuyBookParameter except that it names an app identity instead of a book.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BuyProductResult : ResultBase
    {
    }

    [DataContract]
    public class BuyProductParameter
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string AppIdentity { get; set; }

        [DataMember]
        public decimal UsedBalance { get; set; }

        [DataMember]
        public decimal UsedMemoryCoin { get; set; }
    }
}
