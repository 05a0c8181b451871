/*
 * Holds a category's identity, name, remark, order number and version in a serializable data
 * contract.
 */
using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// With [DataContract], only members marked [DataMember] are serialized; others are left out.
    /// </summary>
    [DataContract]
    public class CategoryUpdateInfo
    {
        [DataMember]
        public string CategoryIdentity { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Remark { get; set; }
        [DataMember]
        public int OrderNumber { get; set; }
        [DataMember]
        public int Version { get; set; }
    }
}
