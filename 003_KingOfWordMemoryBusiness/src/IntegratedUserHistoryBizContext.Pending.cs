// Until the integrated issue brings UserHistory/UserHistoryBiz.Integrated.cs into the build (it
// declares the real IntegratedUserHistoryBizContext with BookBiz and PlanBiz): the smallest
// IntegratedUserHistoryBizContext that lets BizContext.IuhBC compile. Delete this file then.
namespace KingOfWordMemory.Business.UserHistory
{
    public class IntegratedUserHistoryBizContext : BizContextBase, IBiz
    {
    }
}
