/*
 * Data contracts for one exchange: a parameter that names a user by id, and a result that carries
 * a list of book version entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class BookVersionInfosResult : ResultBase
    {
        [DataMember]
        public List<BookVersionInfo> BookVersionInfos { get; set; }
    }

    [DataContract]
    public class BookVersionInfosParameter
    {
        /// <summary>
        /// A plain int, so if the value is left out it deserializes as 0.
        /// </summary>
        [DataMember]
        public int UserId { get; set; }
    }
}
