/*
 * Response contract that extends ResultBase with a serialized list of grade version entries; the
 * list stays null until it is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class GradeVersionInfosResult : ResultBase
    {
        /// <summary>
        /// 年级版本信息集合
        /// </summary>
        [DataMember]
        public List<GradeVersionInfo> GradeVersionInfos { get; set; }
    }
}
