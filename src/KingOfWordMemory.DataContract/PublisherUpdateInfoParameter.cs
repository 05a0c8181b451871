/*
 * Serializable request that pairs a user id with a list of publisher version entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class PublisherUpdateInfoParameter
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public List<PublisherVersionInfo> PublisherVersionInfos { get; set; }
    }
}
