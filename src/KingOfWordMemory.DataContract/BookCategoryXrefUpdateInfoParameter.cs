/*
 * Request data contract that sends a user id together with a list of BookCategoryXrefVersionInfo
 * entries; only properties marked [DataMember] are serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookCategoryXrefUpdateInfoParameter
    {
        [DataMember]
        public List<BookCategoryXrefVersionInfo> BookCategoryXrefVersionInfos { get; set; }
        [DataMember]
        public int UserId { get; set; }
    }
}
