namespace KingOfWordMemory.Domain.UserHistory
{
    /// <summary>
    /// Status is a plain long, so the meaning of each value is set by the code that writes it.
    /// </summary>
    public class SmartEvaluationResult : EntityBase
    {
        private long _Status;
        private string _WordBaseIdentity;
        private string _SmartEvaluationResultId;

        public long Status { get; set; }

        public string WordBaseIdentity { get; set; }

        public string SmartEvaluationResultId { get; set; }
    }
}
