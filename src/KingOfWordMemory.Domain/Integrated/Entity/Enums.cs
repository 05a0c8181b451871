/*
 * Defines the numeric enumerations used to tag form modes, book-centre entry points, recharge and
 * coin-exchange kinds, learning status and modes, plan modes, plan display status and plan status.
 * Each member has an explicit value, so the numbers stay fixed if members are reordered.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
    public enum EFormMode
    {
        /// <summary>
        /// There is no zero member, so default(EFormMode) is 0, which matches no named value.
        /// </summary>
        New = 1,
        Edit = 2,
        View = 3,
    }
}

namespace KingOfWordMemory.Domain.Entity
{
    public enum EBookCenterEntranceType
    {
        Search = 1,
        NewPlan = 2,
        Default = 3,
    }

    public enum ERechargeType
    {
        BuyBook = 1,
        RechargeOnly = 2,
        /// <summary>
        /// 微信充值
        /// </summary>
        WECHAT = 3,
    }
}

namespace KingOfWordMemory.Domain.Enum
{
    public enum EExchangeMode
    {
        MemoryCoinToMemoryBean = 1,
        MemoryBeanToMemoryCoin = 2,
    }

    public enum ELastErrorType
    {
        /// <summary>
        /// Zero makes None the default value of an unset ELastErrorType.
        /// </summary>
        None = 0,
        ListenAudioLearning = 1,
        LookWordLearning = 2,
        LookTranslationLearning = 3,
        /// <summary>
        /// 难词（上一次答错）
        /// </summary>
        Hard = 4,
        /// <summary>
        /// 非难词（上一次答对）
        /// </summary>
        NotHard = 5,
    }

    public enum ELearingStatus
    {
        NotLearn = 1,
        Error = 2,
        Pass = 3,
        Learning = 4,
    }

    public enum ELearnEntranceType
    {
        BatchLearning = 1,
        PlanLearning = 2,
        SearchLearning = 3,
        SmartEvaluationLearning = 4,
    }

    public enum ELearningMode
    {
        /// <summary>
        /// As in ELastErrorType, None is 0 and so is the default of an unset field.
        /// </summary>
        None = 0,
        AudioLearning = 1,
        WordLearning = 2,
        MeaningLearning = 3,
    }

    public enum EPlanMode
    {
        /// <summary>
        /// The Description texts are display labels that can be read back through reflection on
        /// DescriptionAttribute.
        /// </summary>
        [Description("普通")]
        Normal = 1,
        [Description("重要")]
        Important = 2,
        /// <summary>
        /// 开学计划：默认从明天开始
        /// </summary>
        [Description("开学计划")]
        EliteIntensiveReview = 3,
        [Description("升学冲刺")]
        RiseToStartIntensiveReview = 4,
    }

    /// <summary>
    /// EPlanMode's 3 and 4 are other plans (EliteIntensiveReview, RiseToStartIntensiveReview), not
    /// Stoped and Expired, so a cast between the two enums keeps its meaning only for 1 and 2.
    /// </summary>
    public enum EPlanShowStatus
    {
        Normal = 1,
        Important = 2,
        Stoped = 3,
        Expired = 4,
        /// <summary>
        /// 计划明细：应当学习
        /// </summary>
        ShouldLearn = 5,
        /// <summary>
        /// 计划明细：已完成
        /// </summary>
        Finished = 6,
    }

    /// <summary>
    /// InProgress has the same value (1) as Running, so the two are indistinguishable at run time,
    /// and a switch listing both cases fails to compile. Stoped is 2 here but 3 in EPlanShowStatus.
    /// </summary>
    public enum EPlanStatus
    {
        Running = 1,
        Stoped = 2,
        NotStartYet = 3,
        /// <summary>
        /// 进行中，即 Running
        /// </summary>
        InProgress = Running,
        Cancel = 4,
        Finished = 5,
    }

    public enum ERemembranceStatus
    {
        Level = 1,
        Result = 2,
    }
}
