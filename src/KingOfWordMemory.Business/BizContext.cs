/*
 * Groups three child business contexts behind one object and creates each one only when first
 * used. A database refresh is passed to all three in a fixed order.
 */
using KingOfWordMemory.Business.Application;
using KingOfWordMemory.Business.Service;
using KingOfWordMemory.Business.UserHistory;

namespace KingOfWordMemory.Business
{
    public class BizContext : BizContextBase, IBiz
    { 
        ApplicationBizContext _AppBC;
        ServiceBizContext _ServiceBC;
        IntegratedUserHistoryBizContext _IuhBC;

        public BizContext()
        {
        }

        /// <summary>
        /// Each child context is built on first access and then reused for the life of this
        /// context.
        /// </summary>
        public ApplicationBizContext AppBC { get { return _AppBC ?? (_AppBC = new ApplicationBizContext(this)); } }
        /// <summary>
        /// Unlike AppBC, the service and history contexts are constructed without a reference to
        /// this context.
        /// </summary>
        public ServiceBizContext ServiceBC { get { return _ServiceBC ?? (_ServiceBC = new ServiceBizContext()); } }
        public IntegratedUserHistoryBizContext IuhBC { get { return _IuhBC ?? (_IuhBC = new IntegratedUserHistoryBizContext()); } }
        
        
        public override void RefreshDb()
        {
            // RefreshDb goes through the properties rather than the fields, so it first builds any
            // child context that does not exist yet.
            AppBC.RefreshDb();
            ServiceBC.RefreshDb();
            IuhBC.RefreshDb();
        }

         
    }
}
