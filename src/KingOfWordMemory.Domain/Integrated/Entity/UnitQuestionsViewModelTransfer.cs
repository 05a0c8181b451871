/*
 * Carries a book identity and a unit identity together as two settable strings. Both are null
 * until assigned, and setting one never changes the other.
 */
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
    public class UnitQuestionsViewModelTransfer
    {
        private string _BookIdentity;
        private string _UnitIdentity;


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

    }
}
