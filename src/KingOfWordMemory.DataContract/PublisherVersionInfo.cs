/*
 * Serializable data contract pairing a publisher's string identity with a version number and an
 * integer flag.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class PublisherVersionInfo {
        [DataMember]
        public string PublisherIdentity { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int Flag { get; set; }

        public PublisherVersionInfo() { }
    }
}
