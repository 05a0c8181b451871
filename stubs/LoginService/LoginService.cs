// Stand-in for the login service (ILoginService at http://127.0.0.3:8733/ApiProviderService and the
// other coded addresses), which cannot be had: a small WCF server on 127.0.0.1 that does the work
// on its own data file (LoginServiceData.json). It is a sign-in and billing service: sign-in accepts
// the users in the data; every purchase, recharge and exchange answers unpaid. Only a test's own call
// (LoginServiceStore.Change in the tests) sets a user paid or gives a book. Operations that no
// job of the client needs throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using KingOfWordMemory.Common.FileTransfer;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Entity;
using ILoginService = KingOfWordMemory.Business.LoginServiceReference.ILoginService;
using WordEx = KingOfWordMemory.Business.LoginServiceReference.WordEx;

namespace KingOfWordMemory.Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public partial class LoginService : ILoginService
    {
        private const string Unpaid = "未支付：替身服务不收款 (unpaid: the stand-in takes no payment)";

        private readonly LoginServiceStore _store;
        private readonly string _address;

        public LoginService(LoginServiceStore store, string address)
        {
            _store = store;
            _address = address;
        }

        #region sign-in and user

        public LoginResult Login(LoginParameter loginParameter)
        {
            UserData user = _store.Load().User(loginParameter.Username);

            if (user == null || user.Password != loginParameter.Password)
            {
                return new LoginResult { Result = ELoginResult.UsernameOrPasswordError };
            }

            return new LoginResult { Result = ELoginResult.Success, UserId = user.Info.UserId, AuthenticationKey = Guid.NewGuid().ToString("N") };
        }

        public UserInfo GetUserInfo(int userId)
        {
            LoginServiceData data = _store.Load();
            UserData user = data.User(userId);

            if (user == null)
            {
                return null;
            }

            user.Info.BookPriceInfos = data.Books.Select(GetPrice).ToList();
            return user.Info;
        }

        public UserBoughtBook[] GetUserBoughtBooks(int userId)
        {
            return (_store.Load().User(userId)?.Info.UserBoughtBooks ?? new List<UserBoughtBook>()).ToArray();
        }

        public RankInfo GetRankInfo(string username)
        {
            List<UserData> users = _store.Load().Users;
            UserData user = users.FirstOrDefault(u => u.Info.Username == username);

            if (user == null)
            {
                return null;
            }

            return new RankInfo
            {
                UserCount = users.Count,
                RunMemoryTimes = user.RunMemoryTimes,
                UserRank = 1 + users.Count(u => u.RunMemoryTimes > user.RunMemoryTimes)
            };
        }

        public UpdateUserLearnedWordResult UpdateUserLearnedWord(UserLearnedWordParameter para)
        {
            bool found = false;
            _store.Change(d =>
            {
                UserData user = d.User(para.UserId);
                found = user != null;
                if (found && !user.LearnedWords.Contains(para.WordName))
                {
                    user.LearnedWords.Add(para.WordName);
                }
            });
            return new UpdateUserLearnedWordResult { Result = found };
        }

        public SendValidateEmailResult ReSendValidateEmail(string username)
        {
            // No mail is sent; the answer says whether the user has an address to send to.
            UserData user = _store.Load().User(username);
            return new SendValidateEmailResult { Result = user != null && !string.IsNullOrEmpty(user.Info.Email) };
        }

        public UserDynamicResult GetUserDynamics()
        {
            return new UserDynamicResult { Result = true, UserDynamics = _store.Load().UserDynamics };
        }

        public ReportWordErrorResult ReportWordError(ErrorReportInfo info)
        {
            _store.Change(d => d.ErrorReports.Add(info));
            return new ReportWordErrorResult { Result = true };
        }

        public void UploadClientLog(string log)
        {
            _store.Change(d => d.ClientLogs.Add(log));
        }

        #endregion

        #region config, provider, apps

        public AppConfig GetAppConfig()
        {
            AppConfig config = _store.Load().AppConfig;
            // An empty integrated service address is answered with the stand-in's own.
            config.WcfServices?.FindAll(s => string.IsNullOrEmpty(s.Address)).ForEach(s => s.Address = IntegratedServiceAddress);
            return config;
        }

        public ApiProviderResult GetApiProvider()
        {
            ApiProviderResult result = _store.Load().ApiProvider ?? new ApiProviderResult();

            if (result.Server == null || string.IsNullOrEmpty(result.Server.Address))
            {
                result.Server = new ApiProvider { Name = result.Server?.Name, Address = _address };
            }

            return result;
        }

        public ServerAppInfosResult GetServerAppInfos()
        {
            return new ServerAppInfosResult { AppInfos = _store.Load().ServerAppInfos };
        }

        #endregion

        #region updates and update files

        public UpdateInfo GetUpdateInfo()
        {
            return _store.Load().UpdateInfo;
        }

        public UpdateAppInfo GetUpdateAppInfo()
        {
            return _store.Load().UpdateAppInfo;
        }

        public FileTrunk DownloadFile(UpdateFile updateFile)
        {
            return new UpdateFileSender(Locate(updateFile, _store.Load().UpdateInfo.UpdateFileList)).GetTrunk();
        }

        public FileTrunk GetDownloadFileInfo(UpdateFile updateFile)
        {
            return new UpdateFileSender(Locate(updateFile, _store.Load().UpdateInfo.UpdateFileList)).GetFileInfo();
        }

        public FileTrunk DownloadUpdateAppFile(UpdateAppFile updateFile)
        {
            return new UpdateAppFileSender(Locate(updateFile, _store.Load().UpdateAppInfo.UpdateAppFileList)).GetTrunk();
        }

        public FileTrunk GetUpdateAppDownloadFileInfo(UpdateAppFile updateFile)
        {
            return new UpdateAppFileSender(Locate(updateFile, _store.Load().UpdateAppInfo.UpdateAppFileList)).GetFileInfo();
        }

        /// <summary>
        /// Only files the data lists are sent; their FilePath is taken in the data file's folder.
        /// </summary>
        private T Locate<T>(T updateFile, IEnumerable<T> listed) where T : UpdateFileBase
        {
            if (!listed.Any(f => f.FileName == updateFile.FileName && f.FilePath == updateFile.FilePath))
            {
                throw new FaultException("No such update file: " + updateFile.FilePath + "/" + updateFile.FileName);
            }

            updateFile.FilePath = Path.Combine(_store.Folder, updateFile.FilePath ?? string.Empty);
            return updateFile;
        }

        #endregion

        #region books and words

        public BookDb GetBookDb(string bookIdentity)
        {
            return _store.Load().Book(bookIdentity)?.BookDb;
        }

        public BookPriceInfo[] GetBookPriceInfos()
        {
            return _store.Load().Books.Select(GetPrice).ToArray();
        }

        private static BookPriceInfo GetPrice(BookData book)
        {
            BookPriceInfo price = book.Price ?? new BookPriceInfo();
            price.BookIdentity = book.Info.BookIdentity;
            return price;
        }

        public FlashResult DownloadFlash(string wordName)
        {
            WordData word = _store.Load().Word(wordName);
            return new FlashResult { WordName = wordName, Content = word?.Flash, Result = word?.Flash != null };
        }

        public AudioResult DownloadAudio(string wordName)
        {
            WordData word = _store.Load().Word(wordName);
            return new AudioResult { WordName = wordName, Content = word?.Audio, Result = word?.Audio != null };
        }

        public WordPriceInfo GetWordPriceInfo(string wordName)
        {
            return _store.Load().Word(wordName)?.Price;
        }

        #endregion

        #region purchases, recharges and exchanges: unpaid

        public BuyBookResult BuyBookUseBalance(int userId, string bookIdentity)
        {
            return new BuyBookResult { Result = false, Info = Unpaid };
        }

        public BuyBookResult BuyBookUseMemoryCoin(int userId, string bookIdentity)
        {
            return new BuyBookResult { Result = false, Info = Unpaid };
        }

        public BuyBookResult BuyBookBaseVersionUseMemoryCoin(int userId, string bookIdentity)
        {
            return new BuyBookResult { Result = false, Info = Unpaid };
        }

        public BuyBookResult BuyBookBaseVersionUseBalance(int userId, string bookIdentity)
        {
            return new BuyBookResult { Result = false, Info = Unpaid };
        }

        public BuyBookResult BuyBookUseIntegrated(BuyBookParameter buyBookpara)
        {
            return new BuyBookResult { Result = false, Info = Unpaid };
        }

        public BuyBookResult BuyBookBaseVersionUseIntegrated(BuyBookParameter buyBookpara)
        {
            return new BuyBookResult { Result = false, Info = Unpaid };
        }

        public BuyWordResult BuyWordUseMemoryCoin(int userId, string wordName)
        {
            return new BuyWordResult { Result = false, Info = Unpaid };
        }

        public BuyProductResult BuyProductUseIntegrated(BuyProductParameter para)
        {
            return new BuyProductResult { Result = false, Info = Unpaid };
        }

        public RechargeResult Recharge(RechargeInfo rechargeInfo)
        {
            return new RechargeResult { Result = false, Info = Unpaid };
        }

        public ExchangeBlanceToMemoryCoinResult ExchangeBlanceToMemoryCoin(int userId, decimal paymentBlance)
        {
            return new ExchangeBlanceToMemoryCoinResult { Result = false, Info = Unpaid };
        }

        public ExchangeMemoryBeanToMemoryCoinResult ExchangeMemoryBeanToMemoryCoin(int userId, decimal paymentBlance)
        {
            return new ExchangeMemoryBeanToMemoryCoinResult { Result = false, Info = Unpaid };
        }

        #endregion

        #region not needed by any job

        public WordEx[] MaxDataTest() { throw new NotSupportedException(); }
        public LoginCheckResult LoginCheck(LoginParameter loginParameter) { throw new NotSupportedException(); }
        public UserFreeUseBook[] GetUserFreeUseBooks(int userId) { throw new NotSupportedException(); }
        public UpdateBookLearnStatusResult UpdateBookLearnStatus(UpdateBookLearnStatusParameter para) { throw new NotSupportedException(); }
        public ServerAppInfoResult GetServerAppInfo(string appIdentity) { throw new NotSupportedException(); }
        public UpdateStatusInfo GetUpdateStatusInfo() { throw new NotSupportedException(); }
        public BookVersionInfo[] GetBookVersionInfos() { throw new NotSupportedException(); }
        public BookUpdateInfo[] GetBookUpdateInfos(BookVersionInfo[] bookVersionInfos) { throw new NotSupportedException(); }
        public WordVersionGlobalInfo GetWordVersionGlobalInfo() { throw new NotSupportedException(); }
        public WordVersionInfo[] GetWordVersionInfos(WordVersionGlobalInfo wordVersionGlobalInfo) { throw new NotSupportedException(); }
        public WordUpdateInfo[] GetWordUpdateInfos(WordVersionInfo[] versionInfos) { throw new NotSupportedException(); }
        public BookPriceInfo GetBookPriceInfo(string bookIdentity) { throw new NotSupportedException(); }
        public TasteBook[] GetTasteBooks() { throw new NotSupportedException(); }
        public BookCategoryXrefVersionInfo[] GetBookCategoryXrefVersionInfos() { throw new NotSupportedException(); }
        public BookSupportOrganizationVersionInfo[] GetBookSupportOrganizationVersionInfos() { throw new NotSupportedException(); }
        public CategoryVersionInfo[] GetCategoryVersionInfos() { throw new NotSupportedException(); }
        public GradeVersionInfo[] GetGradeVersionInfos() { throw new NotSupportedException(); }
        public GradeCategoryXrefVersionInfo[] GetGradeCategoryXrefVersionInfos() { throw new NotSupportedException(); }
        public PublisherVersionInfo[] GetPublisherVersionInfos() { throw new NotSupportedException(); }
        public BookCategoryXrefUpdateInfo[] GetBookCategoryXrefUpdateInfos(BookCategoryXrefVersionInfo[] versionInfos) { throw new NotSupportedException(); }
        public BookSupportOrganizationUpdateInfo[] GetBookSupportOrganizationUpdateInfos(BookSupportOrganizationVersionInfo[] versionInfos) { throw new NotSupportedException(); }
        public CategoryUpdateInfo[] GetCategoryUpdateInfos(CategoryVersionInfo[] versionInfos) { throw new NotSupportedException(); }
        public GradeCategoryXrefUpdateInfo[] GetGradeCategoryXrefUpdateInfos(GradeCategoryXrefVersionInfo[] versionInfos) { throw new NotSupportedException(); }
        public GradeUpdateInfo[] GetGradeUpdateInfos(GradeVersionInfo[] versionInfos) { throw new NotSupportedException(); }
        public PublisherUpdateInfo[] GetPublisherUpdateInfos(PublisherVersionInfo[] versionInfos) { throw new NotSupportedException(); }
        public ServiceInfoResult GetServiceInfoResult() { throw new NotSupportedException(); }
        public UserProductStatusResult GetUserProductStatusResult(UserProductStatusParameter para) { throw new NotSupportedException(); }
        public ProductInfoResult GetProductInfo(ProductInfoParamenter para) { throw new NotSupportedException(); }

        #endregion
    }
}
