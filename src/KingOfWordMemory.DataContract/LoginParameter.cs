/*
 * Data contract bundling credentials and client details for a login call; every member is a plain
 * auto-property, so unset strings travel as null and UserId as zero.
 */
using System.Xml.Serialization;
namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// Only members marked DataMember are serialized, and without an Order setting the data
    /// contract serializer writes them in alphabetical order rather than declaration order.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class LoginParameter
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientVersion
        {
            get;
            set;
        }

         /// <summary>
         /// ClientIp is an ordinary string, so no address format is checked here; any validation
         /// falls to the code that fills or reads it.
         /// </summary>
         [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientIp
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClientMachineCode
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppName
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Platform
        {
            get;
            set;
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceName
        {
            get;
            set;
        }
    }
}
