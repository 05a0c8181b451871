namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>
    /// Links a plan to a word by string identities; IsLearned tracks progress per plan rather than
    /// per word.
    /// </summary>
    public class PlanWordBaseXref : EntityBase
    {
        private string _WordBaseIdentity;
        private string _PlanIdentity;
        private string _PlanWordBaseXrefIdentity;
        private bool _IsLearned;

        public string WordBaseIdentity { get; set; }

        public string PlanIdentity { get; set; }

        public string PlanWordBaseXrefIdentity { get; set; }

        public bool IsLearned { get; set; }
    }
}
