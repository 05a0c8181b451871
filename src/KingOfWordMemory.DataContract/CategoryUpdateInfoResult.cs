/*
 * Serializable response that extends ResultBase with a list of category update entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class CategoryUpdateInfoResult : ResultBase
    {
        [DataMember]
        public List<CategoryUpdateInfo> CategoryUpdateInfos { get; set; }
    }
}
