using System.Collections.Generic;
using KingOfWordMemory.Domain.Integrated.Entity;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// Totals for a set of plans passed between screens. PlanResultTds is not created here and
    /// stays null until assigned.
    /// </summary>
    public class PlanResultTransfer
    {
        public int QuestionCount { get; set; }
        public double FinishedPercent { get; set; }
        public System.Collections.Generic.List<PlanResultTd> PlanResultTds { get; set; }
        public int RepetitionCount { get; set; }
        public int NewCount { get; set; }
        public bool AlreadyHasPlan { get; set; }
    }
}
