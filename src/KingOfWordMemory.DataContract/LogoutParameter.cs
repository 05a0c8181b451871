/*
 * Logout request that carries exactly what LoginParameter carries, adding nothing.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class LogoutParameter : LoginParameter
    {
    }
}
