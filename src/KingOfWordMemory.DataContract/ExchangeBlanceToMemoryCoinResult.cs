/*
 * Result contract that adds no members to whatever ResultBase carries.
 */
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ExchangeBlanceToMemoryCoinResult : ResultBase
    {
    }
}
