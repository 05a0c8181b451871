/*
 * Response data contract that adds a list of BookCategoryXrefUpdateInfo entries to the members it
 * inherits from ResultBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookCategoryXrefUpdateInfoResult : ResultBase
    {
        [DataMember]
        public List<BookCategoryXrefUpdateInfo> BookCategoryXrefUpdateInfos { get; set; }
    }
}
