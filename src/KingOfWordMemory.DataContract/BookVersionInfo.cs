/*
 * Serializable data contract pairing a book's string identity with a version number and an integer
 * flag.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class BookVersionInfo {
        [DataMember]
        public string BookIdentity { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int Flag { get; set; }

        public BookVersionInfo() { }
    }
}
