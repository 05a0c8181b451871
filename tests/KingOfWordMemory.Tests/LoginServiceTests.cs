using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using KingOfWordMemory.Business;
using KingOfWordMemory.Common.FileTransfer;
using KingOfWordMemory.DataContract;
using Xunit;
using LoginServiceClient = KingOfWordMemory.Business.LoginServiceReference.LoginServiceClient;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// Shares one fixture with IntegratedTests; xUnit runs a collection's tests one at a time,
    /// which matters because both change the shared store and the static config managers.
    /// </summary>
    [Collection(LoginServiceCollection.Name)]
    public class LoginServiceTests
    {
        private readonly LoginServiceFixture _fixture;

        public LoginServiceTests(LoginServiceFixture fixture)
        {
            _fixture = fixture;
            // Every test points the client here again, because another test in the collection may
            // have changed the shared settings.
            _fixture.PointClientAtStandIn();
        }

        [Fact]
        public void AppConfigManager_SignsInLoadsConfigAndRefreshesUserInfo()
        {
            AppConfigManager manager = AppConfigManager.Instance;
            LoginServiceClient client = manager.GetLoginServiceClient();
            LoginResult login = client.Login(new LoginParameter { Username = "test", Password = "test" });
            client.AutoClose();
            Assert.Equal(ELoginResult.Success, login.Result);
            // Set before the per-user reads below.
            manager.UserId = login.UserId;

            Assert.Equal(_fixture.Address, manager.GetRealApiProviderAddress());
            Assert.Equal("KingOfWordMemory.exe", AppBaseManager.AppConfig.RootAppExeName);
            Assert.Equal("test", manager.UserInfo.Username);
            Assert.Equal(20m, manager.BookPriceInfos.Single(p => p.BookIdentity == "BOOK-0001").Price);
            Assert.False(manager.UserInfo.IsPaymentUser);
            // The store is shared, so IsPaymentUser is set back to false even if an assertion
            // fails, and the false check above holds for later tests.
            try
            {
                _fixture.Store.Change(d => d.User("test").Info.IsPaymentUser = true);
                manager.RefreshUserInfo();
                Assert.True(manager.UserInfo.IsPaymentUser);
            }
            finally
            {
                _fixture.Store.Change(d => d.User("test").Info.IsPaymentUser = false);
            }
        }

        [Fact]
        public void CodedAddress_GivesWayToAppSetting()
        {
            // App.config points the coded 127.0.0.3 address at a closed local port.
            Assert.Equal(ConfigurationManager.AppSettings["RealApiProviderAddress2"], AppConfigManager.Instance.GetRealApiProviderAddress2());
        }

        [Fact]
        public void UpdateFiles_ArriveWholeInTrunks()
        {
            // Seed 1 makes the content the same on every run. With 4096-byte trunks the offsets
            // are 0, 4096 and 8192, and the last trunk carries 10000 - 8192 = 1808 bytes.
            var content = new byte[10000];
            new Random(1).NextBytes(content);
            File.WriteAllBytes(Path.Combine(_fixture.DataFolder, "Update", "Trunks.bin"), content);
            // The file has to be on the update list before the client asks for it.
            _fixture.Store.Change(d => d.UpdateInfo.UpdateFileList.Add(new UpdateFile { FileName = "Trunks.bin", FilePath = "Update" }));

            LoginServiceClient client = AppConfigManager.Instance.GetLoginServiceClient();
            UpdateFile file = client.GetUpdateInfo().UpdateFileList.Single(f => f.FileName == "Trunks.bin");
            FileTrunk info = client.GetDownloadFileInfo(file);
            var received = new MemoryStream();
            for (file.Offset = 0, file.TrunkLength = 4096; file.Offset < info.FileLength; file.Offset += file.TrunkLength)
            {
                FileTrunk trunk = client.DownloadFile(file);
                // The reply's TrunkLength is written, not the requested 4096, so the short last
                // trunk adds no padding.
                received.Write(trunk.Data, 0, trunk.TrunkLength);
            }

            UpdateAppFile appFile = client.GetUpdateAppInfo().UpdateAppFileList[0];
            appFile.TrunkLength = 4096;
            // A single call reads the app file here; the assertion compares it with the whole file
            // on disk.
            byte[] appData = client.DownloadUpdateAppFile(appFile).Data;
            client.AutoClose();

            Assert.Equal(content, received.ToArray());
            // BitConverter gives uppercase hex pairs joined by hyphens; without them it is 32
            // uppercase hex digits.
            Assert.Equal(BitConverter.ToString(MD5.Create().ComputeHash(content)).Replace("-", ""), info.Md5);
            Assert.Equal(File.ReadAllBytes(Path.Combine(_fixture.DataFolder, "Update", appFile.FileName)), appData);
        }

        [Fact]
        public void Contracts_CrossTheWireBothWays()
        {
            LoginServiceClient client = AppConfigManager.Instance.GetLoginServiceClient();
            UserDynamicResult dynamics = client.GetUserDynamics();
            client.ReportWordError(new ErrorReportInfo
            {
                UserId = 1,
                WordName = "apple",
                ErrorReportItems = new List<ErrorReportItem> { new ErrorReportItem { Name = "Translation", Reason = "wrong" } }
            });
            client.AutoClose();

            // The dynamics come back in the order the store holds them.
            Assert.Equal(new[] { EUserDynamicType.Text, EUserDynamicType.SpreadLink }, dynamics.UserDynamics.Select(d => d.UserDynamicType).ToArray());
            // The report is read back from the store, so it must have been saved, not just
            // accepted.
            Assert.Equal("wrong", _fixture.Store.Load().ErrorReports.Last().ErrorReportItems.Single().Reason);

            // As the binding writes it, a book's identity arrives.
            var serializer = new DataContractSerializer(typeof(UserBook));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, new UserBook { BookIdentity = "BOOK-0001" });
            // Rewound so ReadObject starts at the first byte written.
            stream.Position = 0;
            Assert.Equal("BOOK-0001", ((UserBook)serializer.ReadObject(stream)).BookIdentity);
        }
    }
}
