/*
 * Serializable data contract pairing a book-category cross-reference id with a version number and
 * an integer flag.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class BookCategoryXrefVersionInfo {
        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public int BookCategoryXrefId { get; set; }

        [DataMember]
        public int Flag { get; set; }

        public BookCategoryXrefVersionInfo() { }
    }
}
