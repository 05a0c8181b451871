/*
 * Holds one plan row as plain settable properties: its name, show status, identity, expiry flag,
 * and the unit and book it points to.
 */
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Entity
{
    public class PlanResultTd
    {
        public string PlanName { get; set; }
        public EPlanShowStatus PlanShowStatus { get; set; }
        public string PlanIdentity { get; set; }
        public bool IsExpired { get; set; }
        public string UnitIdentity { get; set; }
        public string BookIdentity { get; set; }
    }
}
