/*
 * Serializable request that pairs a user id with a list of GradeCategoryXref version entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class GradeCategoryXrefUpdateInfoParameter
    {
        [DataMember]
        public int UserId { get; set; }

        /// <summary>
        /// The list keeps a singular property name. With no Name set on DataMember, that name is
        /// its serialized name, so renaming it changes the contract.
        /// </summary>
        [DataMember]
        public List<GradeCategoryXrefVersionInfo> GradeCategoryXrefVersionInfo { get; set; }
    }
}
