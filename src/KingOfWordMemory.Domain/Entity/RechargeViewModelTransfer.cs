/*
 * Holds one recharge type value that callers can read and set; a new instance reports
 * ERechargeType.WECHAT until one is assigned.
 */
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Entity
{
    public class RechargeViewModelTransfer
    {
        private ERechargeType _RechargeType = ERechargeType.WECHAT;

        public ERechargeType RechargeType
        {
            get
            {
                return this._RechargeType;
            }
            set
            {
                this._RechargeType = value;
            }
        }
    }
}
