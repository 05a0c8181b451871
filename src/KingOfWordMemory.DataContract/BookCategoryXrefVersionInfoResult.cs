/*
 * Response contract that extends ResultBase with a serialized list of textbook-category
 * association version entries; the list stays null until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookCategoryXrefVersionInfoResult : ResultBase
    {
        /// <summary>
        /// 教科书-类别关联版本信息集合
        /// </summary>
        [DataMember]
        public List<BookCategoryXrefVersionInfo> BookCategoryXrefVersionInfos { get; set; }
    }
}
