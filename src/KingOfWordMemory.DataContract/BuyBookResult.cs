/*
 * Outcome of a book purchase; it adds nothing to the inherited Result and Info.
 */
namespace KingOfWordMemory.DataContract
{
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract]
    public class BuyBookResult : ResultBase
    {
    }
}
