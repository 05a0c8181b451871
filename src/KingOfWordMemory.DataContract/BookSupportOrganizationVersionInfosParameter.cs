/*
 * Request contract that carries only the user number, serialized through DataContract and
 * DataMember attributes.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookSupportOrganizationVersionInfosParameter
    {
        /// <summary>
        /// 用户编号
        /// </summary>
        [DataMember]
        public int UserId { get; set; }
    }
}
