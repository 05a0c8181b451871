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
            // Always returns true for any command id and book identity, including null or empty
            // ones.
            return true;
        }
    }
}
