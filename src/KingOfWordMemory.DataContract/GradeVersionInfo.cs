/*
 * Serializable data contract pairing a grade's string identity with a version number and an
 * integer flag.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class GradeVersionInfo {
        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public string GradeIdentity { get; set; }

        [DataMember]
        public int Flag { get; set; }

        public GradeVersionInfo() { }
    }
}
