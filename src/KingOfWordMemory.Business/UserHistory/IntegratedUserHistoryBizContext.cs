/*
 * Business context that creates a BookBiz and a PlanBiz in its constructor. RefreshDb forwards the
 * refresh to both, first to BookBiz and then to PlanBiz.
 */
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
        /// BookBiz and PlanBiz have private setters; the constructor builds them.
        /// </summary>
        public BookBiz BookBiz { get; private set; } 
        public PlanBiz PlanBiz { get; private set; } 
        public override void RefreshDb()
        {
            BookBiz.RefreshDb();
            PlanBiz.RefreshDb();
        }

        public IntegratedUserHistoryBizContext()
        {
            BookBiz = new BookBiz();
            PlanBiz = new PlanBiz();
        }
         

        
    }
}
