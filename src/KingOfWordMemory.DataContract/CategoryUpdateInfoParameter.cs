/*
 * Serializable request that pairs a user id with a list of category version entries. Property
 * names double as the serialized member names.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class CategoryUpdateInfoParameter
    {
        [DataMember]
        public int UserId { get; set; }
        [DataMember]
        public List<CategoryVersionInfo> CategoryVersionInfos { get; set; }
    }
}
