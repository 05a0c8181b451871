/*
 * Request that pairs a list of per-book learned-word counts with the submitting user's number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class UpdateBookLearnStatusParameter
    {
        /// <summary>
        /// IsRequired is not set, so a missing list deserializes as null; readers should handle
        /// null as well as an empty list.
        /// </summary>
        [DataMember]
        public List<UpdateBookLearnStatus> UpdateBookLearnStatus { get; set; }

        /// <summary>
        /// 客户端提交时候包含的内部信息，这个理论上应该自动获取的
        /// </summary>
        /// <remarks>
        /// 这个可以认为是预设的参数，应该客户端在连接时候已经知道自己的用户编号，
        /// 如果是传统的WCF，是可以在连接的时候附带过去的
        /// </remarks>
        [DataMember]
        public int UserId { get; set; }        
    }
}
