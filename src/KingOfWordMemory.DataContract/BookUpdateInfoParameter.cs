/*
 * Serializable request that pairs a user id with a list of book version entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookUpdateInfoParameter
    {
        [DataMember]
        public List<BookVersionInfo> BookVersionInfos { get; set; }
        [DataMember]
        public int UserId { get; set; }
    }
}
