using System;

namespace KingOfWordMemory.Domain.Enum
{
    /// <summary>
    /// 学习入口类型
    /// </summary>
    public enum ELearnEntranceType
    {
        /// <summary>
        /// 批量学习
        /// </summary>
        BatchLearning = 1,

        /// <summary>
        /// 计划学习
        /// </summary>
        PlanLearning = 2,

        /// <summary>
        /// 查找学习
        /// </summary>
        SearchLearning = 3,

        /// <summary>
        /// 智能测评学习
        /// </summary>
        SmartEvaluationLearning = 4,

        /// <summary>
        /// 历史学习
        /// </summary>
        LearnHistoryLearning = 5
    }
}
