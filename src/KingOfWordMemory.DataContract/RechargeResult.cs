/*
 * Result contract with no members beyond those inherited from ResultBase.
 */
using System.Xml.Serialization;
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RechargeResult : ResultBase
    {
    }
}
