/*
 * Serves as the shared base for purchase outcomes: a success flag and an Info string, both
 * serialized, which BuyBookResult and BuyWordResult inherit unchanged.
 */
namespace KingOfWordMemory.DataContract
{
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;

    [DataContract]
    public class ResultBase
    {
        [DataMember]
        public bool Result { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        [DataMember]
        public string Info { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
    }
}
