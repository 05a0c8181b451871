/*
 * Rank query request, identified only by the user's integer id.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class RankInfoParameter
    {
        [DataMember]
        public int UserId { get; set; }
    }
}
