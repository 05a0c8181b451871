/*
 * Contracts for a product lookup: ProductInfoParamenter names the user and app identity, and
 * ProductInfoResult returns one ProductInfo holding a name and price.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class ProductInfoResult : ResultBase
    {
        [DataMember]
        public ProductInfo ProductInfo { get; set; }
    }
    
    [DataContract]
    public class ProductInfo
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Decimal keeps the price exact, so values like 0.10 avoid binary floating-point rounding.
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }
    }

    [DataContract]
    public class ProductInfoParamenter
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string AppIdentity { get; set; }
    }
}
