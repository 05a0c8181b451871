/*
 * Carries one book's prices across a data-contract boundary: Price and MemoryCoinPrice sit beside
 * their BaseVersion counterparts, all four as decimals, tied to the book by BookIdentity.
 */
namespace KingOfWordMemory.DataContract
{
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;

    [DataContract]
    public class BookPriceInfo
    {
        /// <summary>
        /// BookIdentity is the only link between these prices and a book, and nothing in this class
        /// checks it for null or empty.
        /// </summary>
        [DataMember]
        public string BookIdentity { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [DataMember]
        public decimal Price { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember]
        public decimal MemoryCoinPrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember]
        public decimal BaseVersionPrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [DataMember]
        public decimal BaseVersionMemoryCoinPrice { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
