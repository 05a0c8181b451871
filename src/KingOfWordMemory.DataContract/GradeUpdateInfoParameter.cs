/*
 * Serializable request that pairs a user id with a list of grade version entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class GradeUpdateInfoParameter
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public List<GradeVersionInfo> GradeVersionInfos { get; set; }
    }
}
