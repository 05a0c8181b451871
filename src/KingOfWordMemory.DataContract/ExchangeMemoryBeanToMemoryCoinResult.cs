/*
 * Serializable reply type that adds no members of its own to ResultBase.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class ExchangeMemoryBeanToMemoryCoinResult : ResultBase
    {
    }
}
