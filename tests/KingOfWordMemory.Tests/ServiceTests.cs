using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.Service;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Book;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using Xunit;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// ServiceBiz and CheckUpdateBiz against the login service stand-in, signed in as "test" (B11
    /// downloads, B13 wallet, B14 account and update check).
    /// </summary>
    [Collection(LoginServiceCollection.Name)]
    public class ServiceTests : IDisposable
    {
        private readonly LoginServiceFixture _fixture;
        /// <summary>
        /// Each test instance gets its own root folder, so files written by one test are never seen
        /// by another; Dispose removes it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "ServiceTests-" + Guid.NewGuid().ToString("N"));
        private readonly ServiceBiz _biz = new BizContext().ServiceBC.ServiceBiz;

        public ServiceTests(LoginServiceFixture fixture)
        {
            _fixture = fixture;
            // AppConfigManager is one process-wide instance, so every setting below is rewritten
            // for each test before ServiceBiz reads it.
            _fixture.PointClientAtStandIn();
            // The assertions below on user 1 (the stored report and the wallet) rely on this id
            // being the configured user.
            AppConfigManager.Instance.UserId = 1;
            AppConfig config = AppConfigManager.Instance.AppConfig;
            config.RootFolderPath = _folder;
            config.UpdateAppFilePath = Path.Combine(_folder, "Update");
            config.ApplicationDataFilePath = Path.Combine(_folder, "Application.db");
            config.DictionaryDataFilePath = Path.Combine(_folder, "Dictionary.db");
            config.BookDataFilePathTemplate = Path.Combine(_folder, "Book", "{0}.db");
        }

        /// <summary>
        /// The Exists check covers tests that never write under the root folder.
        /// </summary>
        public void Dispose()
        {
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        [Fact]
        public void Account_RankDynamicsErrorReportAppsAndValidateEmail()
        {
            RankInfo rank = _biz.GetRankInfo();
            Assert.Equal(2, rank.UserRank);
            Assert.Equal(2, rank.UserCount);
            Assert.Equal(1, _biz.GetRankInfo("demo").UserRank);

            Assert.Equal(2, _biz.GetUserDynamics().UserDynamics.Count);
            Assert.Equal("KingOfWordMemory", _biz.GetServerAppInfosResult().AppInfos.Single().AppName);
            Assert.True(_biz.SendValidateEmail("test").Result);

            Assert.True(_biz.ReportWordError(new ErrorReportInfo { WordName = "banana", ErrorReportItems = new List<ErrorReportItem>() }).Result);
            // The request sets no UserId, so the stored 1 has to come from the configured user.
            ErrorReportInfo report = _fixture.Store.Load().ErrorReports.Last();
            Assert.Equal("banana", report.WordName);
            Assert.Equal(1, report.UserId);
        }

        [Fact]
        public void Wallet_RechargeAndExchangesAreAnsweredUnpaid()
        {
            Assert.False(_biz.Recharge(new RechargeInfo { RechargeableCardNumber = "1", RechargeableCardPassword = "2" }).Result);
            Assert.False(_biz.ExchangeMemoryCoinToMemoryBean(10).Result);
            Assert.False(_biz.ExchangeMemoryBeanToMemoryCoin(10).Result);
            Assert.Equal(50m, _fixture.Store.Load().User(1).Info.UserWealth.MemoryCoin);
        }

        [Fact]
        public void CheckUpdateBiz_RepairsTheUpdateAppAndComparesTheMainAppVersion()
        {
            // ClientVersion is shared, so it is put back in finally for the tests that follow.
            string savedVersion = ClientInfoManager.Instance.ClientVersion;
            ClientInfoManager.Instance.ClientVersion = "1.0.0.0";
            try
            {
                var checkUpdate = new CheckUpdateBiz();
                // Even with equal versions the update folder is filled, byte for byte, from the
                // server's files.
                CheckMainAppHasUpdateResult equal = checkUpdate.ChekUpdate();
                Assert.False(equal.HasUpdate);
                Assert.Equal(File.ReadAllBytes(Path.Combine(_fixture.DataFolder, "Update", "ReadMe.txt")), File.ReadAllBytes(Path.Combine(_folder, "Update", "ReadMe.txt")));

                // A higher server version with the forced flag has to report a forced update.
                _fixture.Store.Change(d => { d.UpdateInfo.AssemblyVersion = "1.0.1.0"; d.UpdateInfo.IsUpdateFileNeedForcedUpdate = true; });
                CheckMainAppHasUpdateResult newer = checkUpdate.ChekUpdate();
                Assert.True(newer.HasUpdate);
                Assert.True(newer.IsForcedUpdate);
                Assert.True(checkUpdate.RepairUpdateApp());
            }
            finally
            {
                ClientInfoManager.Instance.ClientVersion = savedVersion;
                // The store belongs to the shared fixture, so the update info is reset even when
                // an assertion fails.
                _fixture.Store.Change(d => { d.UpdateInfo.AssemblyVersion = "1.0.0.0"; d.UpdateInfo.IsUpdateFileNeedForcedUpdate = false; });
            }
        }

        [Fact]
        public void DownloadAudioAndFlash_SaveTheServersBytesUnderTheMemoryFolder()
        {
            var downloaded = new List<string>();
            _biz.AudioEvent += (word, ok) => downloaded.Add("audio " + word + " " + ok);
            _biz.FlashEvent += (word, ok) => downloaded.Add("flash " + word + " " + ok);
            var apple = new Word { WordName = "apple", AudioAddress = "http://127.0.0.1:8080/Audio/apple.mp3", FlashAddress = "http://127.0.0.1:8080/Flash/apple.swf" };

            _biz.DownloadAudio(apple);
            _biz.DownloadFlash(apple);
            // Words with no address raise no event, so only apple's two entries are recorded.
            _biz.DownloadFlash(new Word { WordName = "cat" });
            _biz.DownloadAudio(new Word { WordName = "pear" });

            Assert.Equal(new[] { "audio apple True", "flash apple True" }, downloaded);
            // The saved file paths are relative to the root folder, hence the Path.Combine with
            // _folder.
            Assert.Equal(_fixture.Store.Load().Word("apple").Audio, File.ReadAllBytes(Path.Combine(_folder, apple.AudioInfo.FilePath)));
            Assert.Equal(_fixture.Store.Load().Word("apple").Flash, File.ReadAllBytes(Path.Combine(_folder, apple.FlashInfo.FilePath)));

            // A changed address makes the word's media info stale until it is refreshed.
            apple.AudioAddress = "http://127.0.0.1:8080/Audio/apple2.mp3";
            Assert.False(apple.Valid);
            apple.RefreshAudioInfo();
            Assert.True(apple.Valid);
        }

        [SqliteFact]
        public void DownloadUnitResource_DownloadsTheUnitsWordsReportsProgressAndLogsTheUnit()
        {
            AppConfig config = AppConfigManager.Instance.AppConfig;
            string bookFile = string.Format(config.BookDataFilePathTemplate, "BOOK-0001");
            DbSchemaHelper.EnsureDbFile(typeof(BookModel), bookFile);
            using (var db = new BookModel("Data Source=" + bookFile))
            {
                // Unit 1's words are added out of order, and cat sits in unit 2 so it must not be
                // downloaded.
                db.Add(new UnitWord { UnitId = 1, WordName = "banana", OrderNumber = 2 });
                db.Add(new UnitWord { UnitId = 1, WordName = "apple", OrderNumber = 1 });
                db.Add(new UnitWord { UnitId = 2, WordName = "cat", OrderNumber = 1 });
                db.SaveChanges();
            }

            DbSchemaHelper.EnsureDbFile(typeof(DictionaryModel), config.DictionaryDataFilePath);
            using (var db = new DictionaryModel(_biz.GetSQLiteEntityConnectionString(typeof(DictionaryModel).FullName, config.DictionaryDataFilePath, null)))
            {
                foreach (string name in new[] { "apple", "banana", "cat" })
                {
                    // Local holds the words added in this context, so the ids come out as 1, 2 and
                    // 3.
                    db.Words.Add(new Word { WordId = db.Words.Local.Count + 1, WordName = name, AudioAddress = "http://127.0.0.1:8080/Audio/" + name + ".mp3" });
                }

                db.SaveChanges();
            }

            var progress = new List<double>();
            _biz.DownloadUnitResourceProccess += progress.Add;
            _biz.DownloadUnitResource("BOOK-0001", 1);

            // Progress is a percentage per word: unit 1 has two words, so 1 of 2 gives 50 and 2 of
            // 2 gives 100.
            Assert.Equal(new[] { 50.0, 100.0 }, progress);
            Assert.True(File.Exists(Path.Combine(_folder, "Audio", "banana.mp3")));
            Assert.False(File.Exists(Path.Combine(_folder, "Audio", "cat.mp3")));
            // After the download, the unit is recorded as downloaded in the login history.
            Assert.True(new Business.Application.LoginHistoryBiz().IsUnitRecourceDownload(1));
        }
    }
}
