using System;

namespace KingOfWordMemory.Common.Misc
{
    /// <summary>
    /// 版本号工具
    /// </summary>
    public static class VersionUtils
    {
        /// <summary>
        /// 读不出文件版本时所用的版本：程序集的默认版本 1.0.0.0
        /// </summary>
        public static Version GetDefaultVersion()
        {
            // A new instance is made on each call, so compare with Equals or ==, not by reference.
            return new Version(1, 0, 0, 0);
        }
    }
}
