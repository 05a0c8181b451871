/*
 * Data contract for a login reply: an ELoginResult outcome, an information string, the user id and
 * an authentication key.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class LoginResult {
        [DataMember]
        public ELoginResult Result { get; set; }

        [DataMember]
        public string Info { get; set; }

        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string AuthenticationKey { get; set; }

        public LoginResult() { }
    }
}
