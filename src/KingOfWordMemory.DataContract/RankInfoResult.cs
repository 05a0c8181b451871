/*
 * Rank query reply that adds a single RankInfo to ResultBase's members.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class RankInfoResult : ResultBase
    {
        [DataMember]
        public RankInfo RankInfo { get; set; }
    }
}
