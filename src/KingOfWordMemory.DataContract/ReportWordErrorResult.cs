/*
 * Result contract adding no members to those inherited from ResultBase.
 */
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReportWordErrorResult : ResultBase
    {
    }
}
