/*
 * Abstract root for service business classes such as ServiceBiz and CommandBiz, joining BizBase's
 * shared context and integrated client access with the IBiz contract and adding no members.
 */
using System.Runtime.CompilerServices;
using KingOfWordMemory.Business;
using KingOfWordMemory.Core;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Res;
using KingOfWordMemory.Business.IntegratedClient.IntegratedServiceReference;

namespace KingOfWordMemory.Business.Service
{
    /// <summary>
    /// Base class of service business
    /// </summary>
    public abstract class ServiceBizBase : BizBase, IBiz
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ServiceBizBase() { }
    }
}
