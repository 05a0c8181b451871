namespace KingOfWordMemory.Business.LoginServiceReference
{
    using System.Runtime.Serialization;
    using System;
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(
        ConfigurationName = "LoginServiceReference.ILoginService")]
    public interface ILoginService
    {
        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/Login",
        ReplyAction = "http://tempuri.org/ILoginService/LoginResponse")]
        KingOfWordMemory.DataContract.LoginResult Login(KingOfWordMemory.DataContract.LoginParameter loginParameter);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUserInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetUserInfoResponse")]
        KingOfWordMemory.DataContract.UserInfo GetUserInfo(int userId);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/LoginCheck",
        ReplyAction = "http://tempuri.org/ILoginService/LoginCheckResponse")]
        KingOfWordMemory.DataContract.LoginCheckResult LoginCheck(KingOfWordMemory.DataContract.LoginParameter loginParameter);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/UploadClientLog",
        ReplyAction = "http://tempuri.org/ILoginService/UploadClientLogResponse")]
        void UploadClientLog(string log);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUpdateInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetUpdateInfoResponse")]
        KingOfWordMemory.DataContract.UpdateInfo GetUpdateInfo();


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUpdateAppInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetUpdateAppInfoResponse")]
        KingOfWordMemory.DataContract.UpdateAppInfo GetUpdateAppInfo();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/DownloadFile",
        ReplyAction = "http://tempuri.org/ILoginService/DownloadFileResponse")]
        KingOfWordMemory.Common.FileTransfer.FileTrunk DownloadFile(KingOfWordMemory.DataContract.UpdateFile updateFile);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/DownloadUpdateAppFile",
        ReplyAction = "http://tempuri.org/ILoginService/DownloadUpdateAppFileResponse")]
        KingOfWordMemory.Common.FileTransfer.FileTrunk DownloadUpdateAppFile(KingOfWordMemory.DataContract.UpdateAppFile updateFile);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetDownloadFileInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetDownloadFileInfoResponse")]
        KingOfWordMemory.Common.FileTransfer.FileTrunk GetDownloadFileInfo(KingOfWordMemory.DataContract.UpdateFile updateFile);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUpdateAppDownloadFileInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetUpdateAppDownloadFileInfoResponse")]
        KingOfWordMemory.Common.FileTransfer.FileTrunk GetUpdateAppDownloadFileInfo(KingOfWordMemory.DataContract.UpdateAppFile updateFile);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/MaxDataTest",
        ReplyAction = "http://tempuri.org/ILoginService/MaxDataTestResponse")]
        KingOfWordMemory.Business.LoginServiceReference.WordEx[] MaxDataTest();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookVersionInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookVersionInfosResponse")]
        KingOfWordMemory.DataContract.BookVersionInfo[] GetBookVersionInfos();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookCategoryXrefVersionInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookCategoryXrefVersionInfosResponse")]
        KingOfWordMemory.DataContract.BookCategoryXrefVersionInfo[] GetBookCategoryXrefVersionInfos();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookSupportOrganizationVersionInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookSupportOrganizationVersionInfosResponse")]
        KingOfWordMemory.DataContract.BookSupportOrganizationVersionInfo[] GetBookSupportOrganizationVersionInfos();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetCategoryVersionInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetCategoryVersionInfosResponse")]
        KingOfWordMemory.DataContract.CategoryVersionInfo[] GetCategoryVersionInfos();
 
        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetGradeVersionInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetGradeVersionInfosResponse")]
        KingOfWordMemory.DataContract.GradeVersionInfo[] GetGradeVersionInfos();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetGradeCategoryXrefVersionInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetGradeCategoryXrefVersionInfosResponse")]
        KingOfWordMemory.DataContract.GradeCategoryXrefVersionInfo[] GetGradeCategoryXrefVersionInfos();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetPublisherVersionInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetPublisherVersionInfosResponse")]
        KingOfWordMemory.DataContract.PublisherVersionInfo[] GetPublisherVersionInfos();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetWordVersionGlobalInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetWordVersionGlobalInfoResponse")]
        KingOfWordMemory.DataContract.WordVersionGlobalInfo GetWordVersionGlobalInfo();
           

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetWordVersionInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetWordVersionInfosResponse")]
        KingOfWordMemory.DataContract.WordVersionInfo[] GetWordVersionInfos(KingOfWordMemory.DataContract.WordVersionGlobalInfo wordVersionGlobalInfo);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookUpdateInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookUpdateInfosResponse")]
        KingOfWordMemory.DataContract.BookUpdateInfo[] GetBookUpdateInfos(KingOfWordMemory.DataContract.BookVersionInfo[] bookVersionInfos);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookCategoryXrefUpdateInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookCategoryXrefUpdateInfosResponse")]
        KingOfWordMemory.DataContract.BookCategoryXrefUpdateInfo[] GetBookCategoryXrefUpdateInfos(KingOfWordMemory.DataContract.BookCategoryXrefVersionInfo[] versionInfos);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookSupportOrganizationUpdateInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookSupportOrganizationUpdateInfosResponse")]
        KingOfWordMemory.DataContract.BookSupportOrganizationUpdateInfo[] GetBookSupportOrganizationUpdateInfos(KingOfWordMemory.DataContract.BookSupportOrganizationVersionInfo[] versionInfos);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetCategoryUpdateInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetCategoryUpdateInfosResponse")]
        KingOfWordMemory.DataContract.CategoryUpdateInfo[] GetCategoryUpdateInfos(KingOfWordMemory.DataContract.CategoryVersionInfo[] versionInfos);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetGradeCategoryXrefUpdateInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetGradeCategoryXrefUpdateInfosResponse")]
        KingOfWordMemory.DataContract.GradeCategoryXrefUpdateInfo[] GetGradeCategoryXrefUpdateInfos(KingOfWordMemory.DataContract.GradeCategoryXrefVersionInfo[] versionInfos);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetGradeUpdateInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetGradeUpdateInfosResponse")]
        KingOfWordMemory.DataContract.GradeUpdateInfo[] GetGradeUpdateInfos(KingOfWordMemory.DataContract.GradeVersionInfo[] versionInfos);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetPublisherUpdateInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetPublisherUpdateInfosResponse")]
        KingOfWordMemory.DataContract.PublisherUpdateInfo[] GetPublisherUpdateInfos(KingOfWordMemory.DataContract.PublisherVersionInfo[] versionInfos);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetWordUpdateInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetWordUpdateInfosResponse")]
        KingOfWordMemory.DataContract.WordUpdateInfo[] GetWordUpdateInfos(KingOfWordMemory.DataContract.WordVersionInfo[] versionInfos);
           
        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUpdateStatusInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetUpdateStatusInfoResponse")]
        KingOfWordMemory.DataContract.UpdateStatusInfo GetUpdateStatusInfo();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookDb",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookDbResponse")]
        KingOfWordMemory.DataContract.BookDb GetBookDb(string bookIdentity);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookPriceInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookPriceInfoResponse")]
        KingOfWordMemory.DataContract.BookPriceInfo GetBookPriceInfo(string bookIdentity);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetBookPriceInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetBookPriceInfosResponse")]
        KingOfWordMemory.DataContract.BookPriceInfo[] GetBookPriceInfos();


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetTasteBooks",
        ReplyAction = "http://tempuri.org/ILoginService/GetTasteBooksResponse")]
        KingOfWordMemory.DataContract.TasteBook[] GetTasteBooks();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUserBoughtBooks",
        ReplyAction = "http://tempuri.org/ILoginService/GetUserBoughtBooksResponse")]
        KingOfWordMemory.DataContract.UserBoughtBook[] GetUserBoughtBooks(int userId);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUserFreeUseBooks",
        ReplyAction = "http://tempuri.org/ILoginService/GetUserFreeUseBooksResponse")]
        KingOfWordMemory.DataContract.UserFreeUseBook[] GetUserFreeUseBooks(int userId);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/BuyBookUseBalance",
        ReplyAction = "http://tempuri.org/ILoginService/BuyBookUseBalanceResponse")]
        KingOfWordMemory.DataContract.BuyBookResult BuyBookUseBalance(int userId, string bookIdentity);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/BuyBookUseMemoryCoin",
        ReplyAction = "http://tempuri.org/ILoginService/BuyBookUseMemoryCoinResponse")]
        KingOfWordMemory.DataContract.BuyBookResult BuyBookUseMemoryCoin(int userId, string bookIdentity);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/BuyBookBaseVersionUseMemoryCoin",
        ReplyAction = "http://tempuri.org/ILoginService/BuyBookBaseVersionUseMemoryCoinResponse")]
        KingOfWordMemory.DataContract.BuyBookResult BuyBookBaseVersionUseMemoryCoin(int userId, string bookIdentity);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/BuyBookBaseVersionUseBalance",
        ReplyAction = "http://tempuri.org/ILoginService/BuyBookBaseVersionUseBalanceResponse")]
        KingOfWordMemory.DataContract.BuyBookResult BuyBookBaseVersionUseBalance(int userId, string bookIdentity);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/BuyBookUseIntegrated",
        ReplyAction = "http://tempuri.org/ILoginService/BuyBookUseIntegratedResponse")]
        KingOfWordMemory.DataContract.BuyBookResult BuyBookUseIntegrated(KingOfWordMemory.DataContract.BuyBookParameter buyBookpara);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/BuyBookBaseVersionUseIntegrated",
        ReplyAction = "http://tempuri.org/ILoginService/BuyBookBaseVersionUseIntegratedResponse")]
        KingOfWordMemory.DataContract.BuyBookResult BuyBookBaseVersionUseIntegrated(KingOfWordMemory.DataContract.BuyBookParameter buyBookpara);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/Recharge",
        ReplyAction = "http://tempuri.org/ILoginService/RechargeResponse")]
        KingOfWordMemory.DataContract.RechargeResult Recharge(KingOfWordMemory.DataContract.RechargeInfo rechargeInfo);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/DownloadFlash",
        ReplyAction = "http://tempuri.org/ILoginService/DownloadFlashResponse")]
        KingOfWordMemory.DataContract.FlashResult DownloadFlash(string wordName);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/DownloadAudio",
        ReplyAction = "http://tempuri.org/ILoginService/DownloadAudioResponse")]
        KingOfWordMemory.DataContract.AudioResult DownloadAudio(string wordName);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetWordPriceInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetWordPriceInfoResponse")]
        KingOfWordMemory.DataContract.WordPriceInfo GetWordPriceInfo(string wordName);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/BuyWordUseMemoryCoin",
        ReplyAction = "http://tempuri.org/ILoginService/BuyWordUseMemoryCoinResponse")]
        KingOfWordMemory.DataContract.BuyWordResult BuyWordUseMemoryCoin(int userId, string wordName);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetRankInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetRankInfoResponse")]
        KingOfWordMemory.DataContract.RankInfo GetRankInfo(string username);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/UpdateBookLearnStatus",
        ReplyAction = "http://tempuri.org/ILoginService/UpdateBookLearnStatusResponse")]
        KingOfWordMemory.DataContract.UpdateBookLearnStatusResult UpdateBookLearnStatus(KingOfWordMemory.DataContract.UpdateBookLearnStatusParameter para);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/UpdateUserLearnedWord",
        ReplyAction = "http://tempuri.org/ILoginService/UpdateUserLearnedWordResponse")]
        KingOfWordMemory.DataContract.UpdateUserLearnedWordResult UpdateUserLearnedWord(KingOfWordMemory.DataContract.UserLearnedWordParameter para);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/ExchangeBlanceToMemoryCoin",
        ReplyAction = "http://tempuri.org/ILoginService/ExchangeBlanceToMemoryCoinResponse")]
        KingOfWordMemory.DataContract.ExchangeBlanceToMemoryCoinResult ExchangeBlanceToMemoryCoin(int userId, decimal paymentBlance);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/ReportWordError",
        ReplyAction = "http://tempuri.org/ILoginService/ReportWordErrorResponse")]
        KingOfWordMemory.DataContract.ReportWordErrorResult ReportWordError(KingOfWordMemory.DataContract.ErrorReportInfo info);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/ExchangeMemoryBeanToMemoryCoin",
        ReplyAction = "http://tempuri.org/ILoginService/ExchangeMemoryBeanToMemoryCoinResponse")]
        KingOfWordMemory.DataContract.ExchangeMemoryBeanToMemoryCoinResult ExchangeMemoryBeanToMemoryCoin(int userId, decimal paymentBlance);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUserDynamics",
        ReplyAction = "http://tempuri.org/ILoginService/GetUserDynamicsResponse")]
        KingOfWordMemory.DataContract.UserDynamicResult GetUserDynamics();


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetServerAppInfos",
        ReplyAction = "http://tempuri.org/ILoginService/GetServerAppInfosResponse")]
        KingOfWordMemory.DataContract.ServerAppInfosResult GetServerAppInfos();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetServerAppInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetServerAppInfoResponse")]
        KingOfWordMemory.DataContract.ServerAppInfoResult GetServerAppInfo(string appIdentity);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetServiceInfoResult",
        ReplyAction = "http://tempuri.org/ILoginService/GetServiceInfoResultResponse")]
        KingOfWordMemory.DataContract.ServiceInfoResult GetServiceInfoResult();


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/ReSendValidateEmail",
        ReplyAction = "http://tempuri.org/ILoginService/ReSendValidateEmailResponse")]
        KingOfWordMemory.DataContract.SendValidateEmailResult ReSendValidateEmail(string username);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetUserProductStatusResult",
        ReplyAction = "http://tempuri.org/ILoginService/GetUserProductStatusResultResponse")]
        KingOfWordMemory.DataContract.UserProductStatusResult GetUserProductStatusResult(KingOfWordMemory.DataContract.UserProductStatusParameter para);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetProductInfo",
        ReplyAction = "http://tempuri.org/ILoginService/GetProductInfoResponse")]
        KingOfWordMemory.DataContract.ProductInfoResult GetProductInfo(KingOfWordMemory.DataContract.ProductInfoParamenter para);


        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/BuyProductUseIntegrated",
        ReplyAction = "http://tempuri.org/ILoginService/BuyProductUseIntegratedResponse")]
        KingOfWordMemory.DataContract.BuyProductResult BuyProductUseIntegrated(KingOfWordMemory.DataContract.BuyProductParameter para);

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetApiProvider",
        ReplyAction = "http://tempuri.org/ILoginService/GetApiProviderResponse")]
        KingOfWordMemory.DataContract.ApiProviderResult GetApiProvider();

        [OperationContractAttribute(
        Action = "http://tempuri.org/ILoginService/GetAppConfig",
        ReplyAction = "http://tempuri.org/ILoginService/GetAppConfigResponse")]
        KingOfWordMemory.Domain.Entity.AppConfig GetAppConfig();
    }
}
