/*
 * Data contract naming a user by id together with a rechargeable card's number and password; all
 * three pass through unchecked, defaulting to zero or null.
 */
namespace KingOfWordMemory.DataContract
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class RechargeInfo
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RechargeableCardNumber
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RechargeableCardPassword
        {
            get;
            set;
        }
    }
}
