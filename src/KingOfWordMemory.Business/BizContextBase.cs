/*
 * Base for business contexts; RefreshDb does nothing unless a subclass overrides it.
 */
using KingOfWordMemory.Domain.Core;

namespace KingOfWordMemory.Business
{
    public abstract class BizContextBase
    {
        public virtual void RefreshDb()
        {

        }
    }
}
