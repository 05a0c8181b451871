namespace KingOfWordMemory.DataContract
{
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Same shape as BuyBookResult, kept as its own type so word purchases have a distinct
    /// contract.
    /// </summary>
    [DataContract]
    public class BuyWordResult : ResultBase
    {
    }
}
