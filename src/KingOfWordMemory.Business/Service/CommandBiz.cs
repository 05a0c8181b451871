/*
 * Handles a command by clearing the current user's study plan for one book. It takes a
 * user-history business object from BizIoc, points it at the user's database and clears the plan
 * by book identity.
 */
using KingOfWordMemory.Business.Service;
using KingOfWordMemory.Common;
using KingOfWordMemory.Domain.Plan;
using KingOfWordMemory.Business.UserHistory;

namespace KingOfWordMemory.Business.Service
{
    public partial class CommandBiz : ServiceBizBase
    {
        /// <summary>
        /// 根据命令Id和 bookIdentity清空任务计划的命令记录
        /// </summary>
        /// <param name="commandId"></param>
        /// <param name="bookIdentity"></param>
        /// <returns></returns>
        public bool ClearBookPlanCommand(int commandId, string bookIdentity)
        {
            // 清空当前用户这本书的学习计划
            UserHistoryBiz userHistoryBiz = BizIoc.GetInstance<UserHistoryBiz>();
            // SetDb comes first so that the clear below works on the current user's history
            // database.
            userHistoryBiz.SetDb(UserInfo.Username);
            userHistoryBiz.ClearBookPlanByBookIdentity(bookIdentity);
            return true;
        }
    }
}
