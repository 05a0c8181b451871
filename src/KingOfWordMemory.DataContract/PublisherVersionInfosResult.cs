/*
 * Response contract that extends ResultBase with a serialized list of publisher version entries;
 * the list stays null until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class PublisherVersionInfosResult : ResultBase
    {
        /// <summary>
        /// 出版社版本信息集合
        /// </summary>
        [DataMember]
        public List<PublisherVersionInfo> PublisherVersionInfos { get; set; }
    }
}
