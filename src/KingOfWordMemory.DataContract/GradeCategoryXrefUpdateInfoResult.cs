/*
 * Serializable response that extends ResultBase with a list of GradeCategoryXref update entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class GradeCategoryXrefUpdateInfoResult : ResultBase
    {
        [DataMember]
        public List<GradeCategoryXrefUpdateInfo> GradeCategoryXrefUpdateInfos { get; set; }
    }
}
