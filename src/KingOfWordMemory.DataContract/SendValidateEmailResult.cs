/*
 * Reply for sending a validation email, adding nothing to ResultBase.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    [DataContract]
    public class SendValidateEmailResult : ResultBase
    {
    }
}
