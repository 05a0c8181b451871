/*
 * Serializable response that extends ResultBase with a list of publisher update entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class PublisherUpdateInfoResult : ResultBase
    {
        [DataMember]
        public List<PublisherUpdateInfo> PublisherUpdateInfos { get; set; }
    }
}
