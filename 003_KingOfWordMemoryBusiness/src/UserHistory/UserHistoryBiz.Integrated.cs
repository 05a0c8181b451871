using KingOfWordMemory.Domain.Foundation.Contracts;
using KingOfWordMemory.Domain.Plan.Contracts;
using KingOfWordMemory.Domain.UserHistoryM.Contracts;
using KingOfWordMemory.Domain.UserHistoryM.Entity;

namespace KingOfWordMemory.Business.UserHistory
{
    public class IntegratedUserHistoryBizContext:
        BizContextBase, IBiz
    {
        /// <summary>
        /// BookBiz and PlanBiz have private setters and nothing shown assigns them, so they remain
        /// null here.
        /// </summary>
        public BookBiz BookBiz { get; private set; } 
        public PlanBiz PlanBiz { get; private set; } 
        public override void RefreshDb()
        {
        }

        public IntegratedUserHistoryBizContext()
        {
        }
         

        
    }
}
