/*
 * Serializable data contract pairing a category's string identity with a version number and an
 * integer flag.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class CategoryVersionInfo {
        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public string CategoryIdentity { get; set; }

        [DataMember]
        public int Flag { get; set; }

        public CategoryVersionInfo() { }
    }
}
