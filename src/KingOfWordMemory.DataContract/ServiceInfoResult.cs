/*
 * Lists WCF services as id, name and address records; unlike the other result types here,
 * ServiceInfoResult does not derive from ResultBase.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class ServiceInfoResult
    {
        [DataMember]
        public List<WcfService> ServiceInfos { get; set; }
    }

    [DataContract]
    public class WcfService
    {
        [DataMember]
        public int WcfServiceId { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Address is a plain string; no format is checked here.
        /// </summary>
        [DataMember]
        public string Address { get; set; }
    }
}
