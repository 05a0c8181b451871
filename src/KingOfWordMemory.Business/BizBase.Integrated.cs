using System.Runtime.CompilerServices;
using KingOfWordMemory.Business.IntegratedClient;
using KingOfWordMemory.Business.IntegratedClient.IntegratedServiceReference;
using KingOfWordMemory.Domain.Integrated.Entity;

namespace KingOfWordMemory.Business
{
    /// <summary>
    /// the base class of business layer in this dll
    /// </summary>
    public abstract partial class BizBase : KingOfWordMemory.Business.Core.BizBase
    {
        /// <summary>
        /// 业务层共用的一个上下文
        /// </summary>
        private static BizContext _BC;

        /// <summary>
        /// NoInlining stops the JIT from inlining this constructor, so it keeps its own stack
        /// frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BizBase() { }

        /// <summary>
        /// instance of big context in business layer
        /// </summary>
        protected BizContext BC
        {
            // NoInlining keeps this getter as its own frame, which stack traces can then show.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _BC ?? (_BC = new BizContext());
            }
        }

        /// <summary>
        /// refresh the context, if not use this methods will case the query data modified after save really not reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void RefreshDb() { }

        /// <summary>
        /// the app config of integrated client
        /// </summary>
        public AppIntegratedConfig AppIntegratedConfig
        {
            // Derived service and history classes read the integrated client settings through this
            // getter.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return AppIntegratedConfigManager.Instance.AppIntegratedConfig; }
        }

        /// <summary>
        /// Each call hands back an IntegratedServiceClient for the caller to use against the remote
        /// service.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntegratedServiceClient GetIntegratedServiceClient()
        {
            return AppIntegratedConfigManager.Instance.GetIntegratedServiceClient();
        }
    }
}
