/*
 * Business context that creates one ServiceBiz in its constructor, passing itself to it.
 */
using KingOfWordMemory.Business.Core;

namespace KingOfWordMemory.Business.Service
{
    public class ServiceBizContext : BizContextBase, IBiz
    { 
        public ServiceBiz ServiceBiz { get; private set; }

        public ServiceBizContext()
        {
            ServiceBiz = new ServiceBiz(this);
        }
        
    }
}
