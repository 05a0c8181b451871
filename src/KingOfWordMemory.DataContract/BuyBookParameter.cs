/*
 * Request contract for buying a book: the user, the book's identity string, and how much of the
 * cost comes from balance and from memory coin.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BuyBookParameter
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string BookIdentity{get;set;}

        [DataMember]
        public decimal UsedBalance{get;set;}

        [DataMember]
        public decimal UsedMemoryCoin{get;set;}
    }
}
