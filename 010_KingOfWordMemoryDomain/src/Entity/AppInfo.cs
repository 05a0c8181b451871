using System;

namespace KingOfWordMemory.Domain.Entity
{
    public class AppInfo
    {
        public string AppName { get; set; }

        public string RegistryKey { get; set; }

        public string AppExeName { get; set; }

        public string InstallPath { get; set; }

        public Version AppVersion { get; set; }

        public bool Installed { get; set; }
    }
}
