using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.Application;
using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Common.Misc;
using KingOfWordMemory.Domain.Application;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using Microsoft.Win32;
using Xunit;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// Business core (the managers, Core.BizBase and BizBase): portal links, installed apps, sound effects, login
    /// history, database passwords and connections, client info and log, the context tree (B2-B8).
    /// The stand-in serves the AppConfig; its database paths are pointed at a folder of the test's own.
    /// </summary>
    [Collection(LoginServiceCollection.Name)]
    public class BusinessCoreTests : IDisposable
    {
        private readonly LoginServiceFixture _fixture;
        /// <summary>
        /// The "N" format leaves the folder name without hyphens.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "BusinessCoreTests-" + Guid.NewGuid().ToString("N"));

        public BusinessCoreTests(LoginServiceFixture fixture)
        {
            _fixture = fixture;
            _fixture.PointClientAtStandIn();
            // Set before any biz is built, because the bizs read the signed-in user id from here.
            AppConfigManager.Instance.UserId = 1;
            AppConfig config = AppConfigManager.Instance.AppConfig;
            config.ApplicationDataFilePath = Path.Combine(_folder, "Application.db");
            config.DictionaryDataFilePath = Path.Combine(_folder, "Dictionary.db");
            config.UserHistoryDataFilePathTemplate = Path.Combine(_folder, "UserHistory", "{0}.db");
            config.BookDataFolderPath = Path.Combine(_folder, "Book");
            config.BookDataFilePathTemplate = Path.Combine(_folder, "Book", "{0}.db");
        }

        public void Dispose()
        {
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        [Fact]
        public void AppManager_UrlsCarryTheSignOfTheSignedInUser()
        {
            // MD5 of the user name, the local date as yyyyMMdd and the e-mail address, joined
            // without separators; a run crossing midnight can see two different signs.
            string sign = ("test" + DateTime.Now.ToString("yyyyMMdd") + "test@example.com").GetMd5_32_Compatible();

            Assert.Equal("http://127.0.0.1:8080/Home/Information/HowToUse.html?UserName=test&Sign=" + sign, AppManager.GetHowToUseAddress());
            // Taken from the AppConfig the fixture's service hands out.
            Assert.Equal("100000001", AppManager.CustomerServiceQq());
        }

        [Fact]
        public void AppPlatformManager_FindsTheInstalledAppsAndRegistersAKey()
        {
            Directory.CreateDirectory(_folder);
            string exe = Path.Combine(_folder, "Word.exe");
            // Over 4 MB the file's version is not read: the default version stands for it.
            File.WriteAllBytes(exe, new byte[5 * 1024 * 1024]);
            var serverApps = new List<AppInfo>
            {
                new AppInfo { Symbol = AppPlatformManager.AppSymbol_MemoryKingWord, DisplayName = "Word", AppExeName = "Word.exe", RelativePath = exe },
                new AppInfo { Symbol = AppPlatformManager.AppSymbol_MemoryKingPlatform, AppExeName = "Platform.exe", RelativePath = Path.Combine(_folder, "Platform.exe") }
            };

            // Platform.exe is never written, so only the app whose file exists is returned.
            AppInfo app = AppPlatformManager.GetLocalApps(serverApps).Single();
            Assert.Equal(AppPlatformManager.AppSymbol_MemoryKingWord, app.Symbol);
            Assert.Equal("Word", app.DisplayName);
            Assert.Equal(exe, app.InstallPath);
            // The default version stands in for the file too large to read.
            Assert.Equal(new Version(1, 0, 0, 0), app.AppVersion);

            string key = "Test" + Guid.NewGuid().ToString("N");
            // Writes under HKLM, which needs administrator rights; a unique key name keeps real
            // entries untouched, and the tree is deleted afterwards.
            AppPlatformManager.RegisterAppRegistryKey(key);
            using (RegistryKey registered = Registry.LocalMachine.OpenSubKey(@"Software\MemoryKingApplications\" + key))
            {
                Assert.EndsWith("WordMemoryClient.Forms.UpgradeController.exe", (string)registered.GetValue(AppPlatformManager.RegistryValue_InstallPath));
            }

            Registry.LocalMachine.DeleteSubKeyTree(@"Software\MemoryKingApplications\" + key);
        }

        [Fact]
        public void AppSoundEffectManager_TakesTheSoundEffectsOfTheAppConfig()
        {
            Assert.Equal("Good.wav", AppSoundEffectManager.SoundEffectConfig.GoodEffect);
            Assert.Equal("Gameover.wav", AppSoundEffectManager.SoundEffectConfig.GameoverEffect);
        }

        [SqliteFact]
        public void LoginHistoryBiz_UpdatesGetsListsAndDeletesOnTheApplicationDatabase()
        {
            LoginHistoryBiz biz = BizIoc.GetInstance<LoginHistoryBiz>();
            biz.UpdateLoginHistory(new LoginHistory { UserId = 1, Username = "test", Password = "a", Remember = false });
            // Same user name again: the row is replaced, not added, so the list below holds two
            // names and "test" carries the second update's values.
            biz.UpdateLoginHistory(new LoginHistory { UserId = 1, Username = "test", Password = "b", Remember = true, LastLoginIp = "10.0.0.1" });
            biz.UpdateLoginHistory(new LoginHistory { UserId = 2, Username = "demo" });

            // Sorted so the check does not depend on list order; new instances read the same file,
            // so the data lives in the database, not the instance.
            Assert.Equal(new[] { "demo", "test" }, new LoginHistoryBiz().GetLoginHistoryList().Select(e => e.Username).OrderBy(e => e));
            LoginHistory test = new LoginHistoryBiz().GetLoginHistory("test");
            Assert.Equal("b", test.Password);
            Assert.True(test.Remember);
            Assert.Equal("10.0.0.1", test.LastLoginIp);

            biz.DeleteLoginHistory("test");
            // Deleting a name with no row must not throw.
            biz.DeleteLoginHistory("nobody");
            Assert.Null(new LoginHistoryBiz().GetLoginHistory("test"));

            biz.UpdateUnitResourceDownloadLog(5);
            // Logging the same unit twice keeps one row, as the count below requires.
            biz.UpdateUnitResourceDownloadLog(5);
            Assert.True(new LoginHistoryBiz().IsUnitRecourceDownload(5));
            Assert.False(biz.IsUnitRecourceDownload(6));
            using (var db = new ApplicationModel(UserList.GetConnString()))
            {
                Assert.Equal(1, db.UnitResourceDownloadLogs.Count());
            }
        }

        [SqliteFact]
        public void BizBase_PasswordRulesAndConnectionsByFileName()
        {
            var biz = new LoginHistoryBiz();
            AppConfig config = AppConfigManager.Instance.AppConfig;
            string book = Path.Combine(config.BookDataFolderPath, "BOOK-0001.db");
            Directory.CreateDirectory(config.BookDataFolderPath);
            File.WriteAllText(book, string.Empty);

            // The password follows the file's name, wherever the file lies; the old rule followed the path.
            string password = biz.GetPassword(book);
            Assert.Equal(password, biz.GetPassword(Path.Combine(_folder, "BOOK-0001.db")));
            Assert.Equal(password, biz.GetConnPassword(book));
            Assert.Equal("x" + password + "y", biz.GetConnPassword(book, "x{0}y"));
            // 32 characters, the length of an MD5 hex string.
            Assert.Equal(32, password.Length);
            // Under the old rule a path below this debug root gets a fixed password; other paths
            // hash a fixed string through Md5_32_Old.
            Assert.Equal("123", biz.GetPassword_Old("C:/MemoryKing.Debug/Book/BOOK-0001.db"));
            Assert.Equal(Business.Core.BizBase.Md5_32_Old("@#5#%MemoryKingWord"), biz.GetPassword_Old("/a.db"));

            // Lookup is by file name alone: Application.db and Dictionary.db map to the configured
            // paths whatever folder is given.
            Assert.Contains(config.ApplicationDataFilePath, biz.GetConnByFileName("Application.db"));
            Assert.Contains(config.DictionaryDataFilePath, biz.GetConnByFileName("/elsewhere/Dictionary.db"));
            // A name that is no known file maps to the user-history file of that name.
            Assert.Contains(Path.Combine(_folder, "UserHistory", "test.db"), biz.GetConnByFileName("test.db"));
            Assert.Contains(book, biz.GetConnByFileName("BOOK-0001.db"));
            // No file was written for BOOK-0009.db, so there is no connection.
            Assert.Null(biz.GetConnByFileName("BOOK-0009.db"));

            // This SQLite build has no encryption: the connections carry no password and still open.
            DbSchemaHelper.EnsureDbFile(typeof(DictionaryModel), config.DictionaryDataFilePath);
            string entityConnection = biz.GetSQLiteEntityConnectionString(typeof(DictionaryModel).FullName, config.DictionaryDataFilePath, password);
            // The password passed in does not show up in the connection string.
            Assert.Equal(string.Format("metadata=res://KingOfWordMemory.Domain/{0}.csdl|res://KingOfWordMemory.Domain/{0}.ssdl|res://KingOfWordMemory.Domain/{0}.msl;provider=System.Data.SQLite;provider connection string=\"data source={1}\"",
                typeof(DictionaryModel).FullName, config.DictionaryDataFilePath), entityConnection);
            // Changing to the same name must leave the file readable with the passwordless
            // connection.
            biz.ChangeDbPassword("Dictionary.db", "Dictionary.db");
            using (var db = new DictionaryModel(entityConnection))
            {
                Assert.Equal(0, db.Words.Count());
            }
        }

        [Fact]
        public void ClientInfoAndLogService_FillTheClientInfoWriteTheLogAndSendItToTheServer()
        {
            ClientInfoManager info = ClientInfoManager.Instance;
            Assert.True(IPAddress.TryParse(info.ClientIp, out _));
            Assert.True(Version.TryParse(info.ClientVersion, out _));
            Assert.Equal(MachineCodeHelper.CurrentMachineCode.ToString(), info.ClientMachineCode);

            string marker = "BusinessCoreTests " + Guid.NewGuid();
            LogService.Log(new InvalidOperationException(marker));
            // The log file is named by the local date, so a run crossing midnight looks in the
            // wrong file.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains(marker, File.ReadAllText(log));

            // No SMTP host is configured here: the mail is not sent and the failure is logged.
            Assert.False(LogService.SendOneMail("subject", marker));

            // Sending is asynchronous: the store is polled up to 100 times at 100 ms, about ten
            // seconds, before the final check.
            Assert.True(LogService.Instance().SendLogToServerAsyn(marker));
            for (int i = 0; i < 100 && !_fixture.Store.Load().ClientLogs.Contains(marker); i++)
            {
                Thread.Sleep(100);
            }

            Assert.Contains(marker, _fixture.Store.Load().ClientLogs);
        }

        [SqliteFact]
        public void BizContext_GivesItsContextsAndRefreshDbRepointsTheBizs()
        {
            var bc = new BizContext();
            // AppBC is made once and kept.
            Assert.Same(bc.AppBC, bc.AppBC);
            Assert.NotNull(bc.ServiceBC.ServiceBiz);
            Assert.NotNull(bc.IuhBC);

            AppConfig config = AppConfigManager.Instance.AppConfig;
            string first = config.ApplicationDataFilePath;
            bc.AppBC.LoginHistoryBiz.UpdateLoginHistory(new LoginHistory { UserId = 1, Username = "test" });

            config.ApplicationDataFilePath = Path.Combine(_folder, "Other", "Application.db");
            // RefreshDb repoints the bizs, so the next write lands in the new file and the first
            // file keeps only "test".
            bc.RefreshDb();
            bc.AppBC.LoginHistoryBiz.UpdateLoginHistory(new LoginHistory { UserId = 2, Username = "demo" });

            Assert.Equal(new[] { "demo" }, bc.AppBC.LoginHistoryBiz.GetLoginHistoryList().Select(e => e.Username));
            // Opens the first file directly to prove it was not written after the refresh.
            using (var db = new ApplicationModel("Data Source=" + first))
            {
                Assert.Equal(new[] { "test" }, db.LoginHistories.Select(e => e.Username).ToArray());
            }
        }
    }
}
