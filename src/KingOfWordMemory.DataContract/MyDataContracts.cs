/*
 * Declares serializable records for word updates, an update availability status, a user's book
 * identity and a per-organization version entry. A DataContractSerializer, as WCF uses, writes
 * only the properties marked DataMember. The types hold no logic or shared state, and a word
 * record carries its examples and tags as arrays of nested contract types.
 */
using System;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// No attribute sets a Name or Namespace, so the default contract names apply. Renaming a class
    /// or a property changes the serialized shape that the other side must match.
    /// </summary>
    [DataContract]
    public class WordUpdateInfo
    {
        [DataMember]
        public int WordId { get; set; }
        [DataMember]
        public string WordName { get; set; }
        [DataMember]
        public string PhoneticSymbols { get; set; }
        [DataMember]
        public string Translation { get; set; }
        [DataMember]
        public string Method { get; set; }
        [DataMember]
        public string PictureAddress { get; set; }
        [DataMember]
        public string FlashAddress { get; set; }
        [DataMember]
        public string AudioAddress { get; set; }
        /// <summary>
        /// This is nullable, so a record can carry no review time at all rather than a default
        /// date.
        /// </summary>
        [DataMember]
        public DateTime? ReviewTime { get; set; }
        [DataMember]
        public int Version { get; set; }
        /// <summary>
        /// These arrays have no initializer and stay null until they are set, so readers must
        /// handle both null and empty.
        /// </summary>
        [DataMember]
        public WordExample[] WordExamples { get; set; }
        [DataMember]
        public WordTag[] WordTags { get; set; }


        [DataContract]
        public class WordExample
        {
            [DataMember]
            public int WordExampleId { get; set; }
            /// <summary>
            /// Status and OrderNumber are nullable, so an example may arrive without either value.
            /// </summary>
            [DataMember]
            public int? Status { get; set; }
            [DataMember]
            public string WordName { get; set; }
            [DataMember]
            public string English { get; set; }
            [DataMember]
            public string Chinese { get; set; }
            [DataMember]
            public int? OrderNumber { get; set; }
        }
        [DataContract]
        public class WordTag
        {
            [DataMember]
            public int WordTagId { get; set; }
            [DataMember]
            public string WordName { get; set; }
            [DataMember]
            public int? OrderNumber { get; set; }
            [DataMember]
            public string TagName { get; set; }
            [DataMember]
            public int? TagType { get; set; }
        }
    }

    [DataContract]
    public class UpdateStatusInfo
    {
        /// <summary>
        /// Info is a free-text string that accompanies the Available flag, and it may be null.
        /// </summary>
        [DataMember]
        public bool Available { get; set; }
        [DataMember]
        public string Info { get; set; }
    }

    [DataContract]
    public class UserBook
    {
        [DataMember]
        public string BookIdentity { get; set; }
    }

    [DataContract]
    public class BookSupportOrganizationVersionInfo
    {
        [DataMember]
        public int Version { get; set; }
        [DataMember]
        public int BookSupportOrganizationId { get; set; }
        [DataMember]
        public int Flag { get; set; }
    }
}
