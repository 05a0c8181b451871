using System;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// Plain data holder. No property raises change notifications, unlike EntityBase types.
    /// </summary>
    public class AppInfo
    {
        public string AppName { get; set; }

        public string RegistryKey { get; set; }

        public string AppExeName { get; set; }

        public string InstallPath { get; set; }

        public Version AppVersion { get; set; }

        public bool Installed { get; set; }

        /// <summary>
        /// 程序文件的路径（相对当前目录）
        /// </summary>
        public string RelativePath { get; set; }

        public string DisplayName { get; set; }

        /// <summary>
        /// 应用标识，如 AppPlatformManager.AppSymbol_MemoryKingWord
        /// </summary>
        public string Symbol { get; set; }
    }
}
