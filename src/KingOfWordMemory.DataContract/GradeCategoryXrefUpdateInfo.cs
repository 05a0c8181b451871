/*
 * Pairs a grade identity with a category identity, with an integer key and version, as a data
 * contract.
 */
using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// Each of the four [DataMember] properties is serialized.
    /// </summary>
    [DataContract]
    public class GradeCategoryXrefUpdateInfo
    {
        [DataMember]
        public int GradeCategoryXrefId { get; set; }
        [DataMember]
        public string GradeIdentity { get; set; }
        [DataMember]
        public string CategoryIdentity { get; set; }
        [DataMember]
        public int Version { get; set; }
    }
}
