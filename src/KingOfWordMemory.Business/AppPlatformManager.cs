/*
 * Finds which applications from a server-supplied list exist on this machine, reads their file
 * versions, and records an install path in the machine registry. GetLocalApps keeps only the
 * entries whose RelativePath names an existing file. It returns new copies that carry the version
 * and path, never the input objects.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;
using KingOfWordMemory.Common.Misc;
using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Business
{
    public class AppPlatformManager : AppBaseManager
    {
        public const string AppSymbol_MemoryKingPlatform = "MemoryKingPlatform";
        public const string AppSymbol_MemoryKingWord = "MemoryKingWord"; 
        public const string AppSymbol_MemoryKingMemoryKingIntegrated = "MemoryKingIntegrated";

        public const string RegistryKey_Software = "Software"; 
        public const string RegistryKey_MemoryKingApplications = "MemoryKingApplications";
        public const string RegistryValue_InstallPath = "InstallPath";
        public const string RegistryValue_AppExeName = "AppExeName";
        
        public static List<AppInfo> GetLocalApps(List<AppInfo> serverAppInfos)
        {
            List<AppInfo> appInfos = new List<AppInfo>();
            serverAppInfos.ForEach(delegate (AppInfo appInfo) {
                // Reassigning the lambda parameter does not change serverAppInfos. The copy, or
                // null for a missing file, goes only into the result list.
                appInfo = GetLocalApp(appInfo);

                if (appInfo != null)
                {
                    appInfos.Add(appInfo);
                }
            });

            return appInfos;
        }

        public static AppInfo GetLocalApp(AppInfo appInfo)
        {
            AppInfo installedAppInfo = new AppInfo();
            installedAppInfo.AppExeName = appInfo.AppExeName;
            installedAppInfo.RelativePath = appInfo.RelativePath;
            installedAppInfo.DisplayName = appInfo.DisplayName;
            installedAppInfo.Symbol = appInfo.Symbol;

            var appExePath = appInfo.RelativePath;

            // A relative path is checked against the current working directory, so the result
            // depends on where the process was started.
            if (!File.Exists(appExePath))
            {
                return null;
            }

            installedAppInfo.AppVersion = GetAppVersion(appExePath);

            installedAppInfo.InstallPath = appExePath;

            return installedAppInfo;
        }

        private static Version GetAppVersion(string appExePath)
        {
            FileInfo info = new FileInfo(appExePath);
            Version version;

            long filesize = info.Length;

            // The limit is 4 MiB, or 4,194,304 bytes. A 5,000,000-byte file skips FileVersionInfo
            // and gets VersionUtils.GetDefaultVersion().
            if (filesize <= (4 * 1024 * 1024))
            {
                FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(appExePath);
                // Version.Parse throws when the trimmed FileVersion text is not a valid version.
                version = Version.Parse(fileVersionInfo.FileVersion.TrimEndCnt(".0"));
            }
            else
            {
                version = VersionUtils.GetDefaultVersion();
            }

            return version;
        }

        public static void RegisterAppRegistryKey(string registryKey)
        {
            var path = System.IO.Directory.GetCurrentDirectory();
            path = path + "\\bin\\groupupgrade\\WordMemoryClient.Forms.UpgradeController.exe";
            // Writes under HKEY_LOCAL_MACHINE, which normally needs administrator rights.
            // CreateSubKey opens the key if it already exists, so the value is overwritten.
            var registerKey = Registry.LocalMachine.CreateSubKey(@"Software\MemoryKingApplications\" + registryKey);
            registerKey.SetValue("InstallPath", path);
            registerKey.Close();
        }
    }
}
