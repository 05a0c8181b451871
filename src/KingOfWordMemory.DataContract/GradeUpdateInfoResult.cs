/*
 * Serializable response that extends ResultBase with a list of grade update entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class GradeUpdateInfoResult : ResultBase
    {
        [DataMember]
        public List<GradeUpdateInfo> GradeUpdateInfos { get; set; }
    }
}
