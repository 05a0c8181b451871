/*
 * Serializable data contract giving a login check outcome as a boolean plus an information string.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class LoginCheckResult {
        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public string Info { get; set; }

        public LoginCheckResult() { }
    }
}
