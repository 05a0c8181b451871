/*
 * Serializable data contract pairing a grade-category cross-reference id with a version number and
 * an integer flag.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class GradeCategoryXrefVersionInfo {
        [DataMember]
        public int GradeCategoryXrefId { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int Flag { get; set; }

        public GradeCategoryXrefVersionInfo() { }
    }
}
