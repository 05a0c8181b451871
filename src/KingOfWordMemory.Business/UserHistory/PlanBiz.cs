namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 整合用户历史的计划业务，与 BookBiz 同在 IntegratedUserHistoryBizContext 中
    /// </summary>
    public class PlanBiz : IntegratedUserHistoryBizBase
    {
    }
}
