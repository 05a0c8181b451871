using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Config
{
    /// <summary>
    /// Not marked Serializable; only the BaseConfigInfo it loads and saves is.
    /// </summary>
    public class BaseConfigs
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseConfigs() { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static BaseConfigInfo GetBaseConfig()
        {
            return default(BaseConfigInfo);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool SaveConfig(BaseConfigInfo baseconfiginfo)
        {
            return true;
        }

        /// <summary>
        /// Static, so one reference is shared by every caller in the process, not one per
        /// BaseConfigs instance.
        /// </summary>
        static BaseConfigInfo m_configinfo;

        private static BaseConfigInfo BaseConfigInfo
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(BaseConfigInfo);
            }
        }
    }
}
