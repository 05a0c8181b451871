/*
 * Response contract that extends ResultBase with a serialized list of category version entries;
 * the list stays null until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class CategoryVersionInfosResult : ResultBase
    {
        /// <summary>
        /// 类别版本信息集合
        /// </summary>
        [DataMember]
        public List<CategoryVersionInfo> CategoryVersionInfos { get; set; }
    }
}
