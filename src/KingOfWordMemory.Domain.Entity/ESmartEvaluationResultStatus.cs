namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 智能测评结果状态
    /// </summary>
    public enum ESmartEvaluationResultStatus
    {
        /// <summary>
        /// 异常
        /// </summary>
        Error = 1,

        /// <summary>
        /// 成功
        /// </summary>
        Success = 2
    }
}
