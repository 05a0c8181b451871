using System.Runtime.CompilerServices;
namespace KingOfWordMemory.Business.Service
{
    /// <summary>
    /// the custom command business, that we usually must to do some command after the request server events
    /// </summary>
    public partial class CommandBiz : ServiceBizBase
    {
        /// <summary>
        /// Command business needs no setup of its own beyond what the service base class does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public CommandBiz() { }
    }
}
