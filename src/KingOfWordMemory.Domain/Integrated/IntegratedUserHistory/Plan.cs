/*
 * Records one learning plan in user history: its identity and name, the book and unit it belongs
 * to, and a status and mode. Status and Mode are held as long numbers rather than as enum values,
 * so callers convert them. EPlanStatusProvider and EPlanModeProvider turn display text into int
 * values that fit these fields. UnitEx.AddToPlanButtonText finds a unit's plan by comparing the
 * UnitIdentity stored here.
 */
namespace KingOfWordMemory.Domain.Integrated.IntegratedUserHistory
{
    public class Plan : EntityBase
    {
        private string _PlanIdentity;

        private string _BookIdentity;

        private long _Status;

        private string _PlanName;

        private string _UnitIdentity;

        private long _Mode;

        public string PlanIdentity
        {
            get
            {
                return this._PlanIdentity;
            }
            set
            {
                this._PlanIdentity = value;
            }
        }

        public string BookIdentity
        {
            get
            {
                return this._BookIdentity;
            }
            set
            {
                this._BookIdentity = value;
            }
        }

        public long Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }

        public string PlanName
        {
            get
            {
                return this._PlanName;
            }
            set
            {
                this._PlanName = value;
            }
        }

        public string UnitIdentity
        {
            get
            {
                return this._UnitIdentity;
            }
            set
            {
                this._UnitIdentity = value;
            }
        }

        public long Mode
        {
            get
            {
                return this._Mode;
            }
            set
            {
                this._Mode = value;
            }
        }


    }
}
