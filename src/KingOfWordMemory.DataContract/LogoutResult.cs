/*
 * Logout reply carrying only what ResultBase defines, with no extra members.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class LogoutResult : ResultBase
    {
    }
}
