namespace KingOfWordMemory.Business.LoginServiceReference {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Permission", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    [System.SerializableAttribute()]
    public class Permission : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeleteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> MenuItemIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ParentPermissionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PermissionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PermissionNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.RolePermissionXref[] RolePermissionXrefField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDelete {
            get {
                return this.IsDeleteField;
            }
            set {
                if ((this.IsDeleteField.Equals(value) != true)) {
                    this.IsDeleteField = value;
                    this.RaisePropertyChanged("IsDelete");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MenuItemId {
            get {
                return this.MenuItemIdField;
            }
            set {
                if ((this.MenuItemIdField.Equals(value) != true)) {
                    this.MenuItemIdField = value;
                    this.RaisePropertyChanged("MenuItemId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ParentPermissionId {
            get {
                return this.ParentPermissionIdField;
            }
            set {
                if ((this.ParentPermissionIdField.Equals(value) != true)) {
                    this.ParentPermissionIdField = value;
                    this.RaisePropertyChanged("ParentPermissionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PermissionCode {
            get {
                return this.PermissionCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionCodeField, value) != true)) {
                    this.PermissionCodeField = value;
                    this.RaisePropertyChanged("PermissionCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PermissionId {
            get {
                return this.PermissionIdField;
            }
            set {
                if ((this.PermissionIdField.Equals(value) != true)) {
                    this.PermissionIdField = value;
                    this.RaisePropertyChanged("PermissionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PermissionName {
            get {
                return this.PermissionNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PermissionNameField, value) != true)) {
                    this.PermissionNameField = value;
                    this.RaisePropertyChanged("PermissionName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.RolePermissionXref[] RolePermissionXref {
            get {
                return this.RolePermissionXrefField;
            }
            set {
                if ((object.ReferenceEquals(this.RolePermissionXrefField, value) != true)) {
                    this.RolePermissionXrefField = value;
                    this.RaisePropertyChanged("RolePermissionXref");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LoginServiceClient : System.ServiceModel.ClientBase<KingOfWordMemory.Business.LoginServiceReference.ILoginService>, KingOfWordMemory.Business.LoginServiceReference.ILoginService {
        
        public LoginServiceClient() {
        }
        
        public LoginServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public LoginServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LoginServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public LoginServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public KingOfWordMemory.DataContract.LoginResult Login(KingOfWordMemory.DataContract.LoginParameter loginParameter) {
            return base.Channel.Login(loginParameter);
        }
        
        public KingOfWordMemory.DataContract.UserInfo GetUserInfo(int userId) {
            return base.Channel.GetUserInfo(userId);
        }
        
        public KingOfWordMemory.DataContract.LoginCheckResult LoginCheck(KingOfWordMemory.DataContract.LoginParameter loginParameter) {
            return base.Channel.LoginCheck(loginParameter);
        }
        
        public void UploadClientLog(string log) {
            base.Channel.UploadClientLog(log);
        }
        
        public KingOfWordMemory.DataContract.UpdateInfo GetUpdateInfo() {
            return base.Channel.GetUpdateInfo();
        }
        
        public KingOfWordMemory.DataContract.UpdateAppInfo GetUpdateAppInfo() {
            return base.Channel.GetUpdateAppInfo();
        }
        
        public KingOfWordMemory.Common.FileTransfer.FileTrunk DownloadFile(KingOfWordMemory.DataContract.UpdateFile updateFile) {
            return base.Channel.DownloadFile(updateFile);
        }
        
        public KingOfWordMemory.Common.FileTransfer.FileTrunk DownloadUpdateAppFile(KingOfWordMemory.DataContract.UpdateAppFile updateFile) {
            return base.Channel.DownloadUpdateAppFile(updateFile);
        }
        
        public KingOfWordMemory.Common.FileTransfer.FileTrunk GetDownloadFileInfo(KingOfWordMemory.DataContract.UpdateFile updateFile) {
            return base.Channel.GetDownloadFileInfo(updateFile);
        }
        
        public KingOfWordMemory.Common.FileTransfer.FileTrunk GetUpdateAppDownloadFileInfo(KingOfWordMemory.DataContract.UpdateAppFile updateFile) {
            return base.Channel.GetUpdateAppDownloadFileInfo(updateFile);
        }
        
        public KingOfWordMemory.Business.LoginServiceReference.WordEx[] MaxDataTest() {
            return base.Channel.MaxDataTest();
        }
        
        public KingOfWordMemory.DataContract.BookVersionInfo[] GetBookVersionInfos() {
            return base.Channel.GetBookVersionInfos();
        }
        
        public KingOfWordMemory.DataContract.BookCategoryXrefVersionInfo[] GetBookCategoryXrefVersionInfos() {
            return base.Channel.GetBookCategoryXrefVersionInfos();
        }
        
        public KingOfWordMemory.DataContract.BookSupportOrganizationVersionInfo[] GetBookSupportOrganizationVersionInfos() {
            return base.Channel.GetBookSupportOrganizationVersionInfos();
        }
        
        public KingOfWordMemory.DataContract.CategoryVersionInfo[] GetCategoryVersionInfos() {
            return base.Channel.GetCategoryVersionInfos();
        }
        
        public KingOfWordMemory.DataContract.GradeVersionInfo[] GetGradeVersionInfos() {
            return base.Channel.GetGradeVersionInfos();
        }
        
        public KingOfWordMemory.DataContract.GradeCategoryXrefVersionInfo[] GetGradeCategoryXrefVersionInfos() {
            return base.Channel.GetGradeCategoryXrefVersionInfos();
        }
        
        public KingOfWordMemory.DataContract.PublisherVersionInfo[] GetPublisherVersionInfos() {
            return base.Channel.GetPublisherVersionInfos();
        }
        
        public KingOfWordMemory.DataContract.WordVersionGlobalInfo GetWordVersionGlobalInfo() {
            return base.Channel.GetWordVersionGlobalInfo();
        }
        
        public KingOfWordMemory.DataContract.WordVersionInfo[] GetWordVersionInfos(KingOfWordMemory.DataContract.WordVersionGlobalInfo wordVersionGlobalInfo) {
            return base.Channel.GetWordVersionInfos(wordVersionGlobalInfo);
        }
        
        public KingOfWordMemory.DataContract.BookUpdateInfo[] GetBookUpdateInfos(KingOfWordMemory.DataContract.BookVersionInfo[] bookVersionInfos) {
            return base.Channel.GetBookUpdateInfos(bookVersionInfos);
        }
        
        public KingOfWordMemory.DataContract.BookCategoryXrefUpdateInfo[] GetBookCategoryXrefUpdateInfos(KingOfWordMemory.DataContract.BookCategoryXrefVersionInfo[] versionInfos) {
            return base.Channel.GetBookCategoryXrefUpdateInfos(versionInfos);
        }
        
        public KingOfWordMemory.DataContract.BookSupportOrganizationUpdateInfo[] GetBookSupportOrganizationUpdateInfos(KingOfWordMemory.DataContract.BookSupportOrganizationVersionInfo[] versionInfos) {
            return base.Channel.GetBookSupportOrganizationUpdateInfos(versionInfos);
        }
        
        public KingOfWordMemory.DataContract.CategoryUpdateInfo[] GetCategoryUpdateInfos(KingOfWordMemory.DataContract.CategoryVersionInfo[] versionInfos) {
            return base.Channel.GetCategoryUpdateInfos(versionInfos);
        }
        
        public KingOfWordMemory.DataContract.GradeCategoryXrefUpdateInfo[] GetGradeCategoryXrefUpdateInfos(KingOfWordMemory.DataContract.GradeCategoryXrefVersionInfo[] versionInfos) {
            return base.Channel.GetGradeCategoryXrefUpdateInfos(versionInfos);
        }
        
        public KingOfWordMemory.DataContract.GradeUpdateInfo[] GetGradeUpdateInfos(KingOfWordMemory.DataContract.GradeVersionInfo[] versionInfos) {
            return base.Channel.GetGradeUpdateInfos(versionInfos);
        }
        
        public KingOfWordMemory.DataContract.PublisherUpdateInfo[] GetPublisherUpdateInfos(KingOfWordMemory.DataContract.PublisherVersionInfo[] versionInfos) {
            return base.Channel.GetPublisherUpdateInfos(versionInfos);
        }
        
        public KingOfWordMemory.DataContract.WordUpdateInfo[] GetWordUpdateInfos(KingOfWordMemory.DataContract.WordVersionInfo[] versionInfos) {
            return base.Channel.GetWordUpdateInfos(versionInfos);
        }
        
        public KingOfWordMemory.DataContract.UpdateStatusInfo GetUpdateStatusInfo() {
            return base.Channel.GetUpdateStatusInfo();
        }
        
        public KingOfWordMemory.DataContract.BookDb GetBookDb(string bookIdentity) {
            return base.Channel.GetBookDb(bookIdentity);
        }
        
        public KingOfWordMemory.DataContract.BookPriceInfo GetBookPriceInfo(string bookIdentity) {
            return base.Channel.GetBookPriceInfo(bookIdentity);
        }
        
        public KingOfWordMemory.DataContract.BookPriceInfo[] GetBookPriceInfos() {
            return base.Channel.GetBookPriceInfos();
        }
        
        public KingOfWordMemory.DataContract.TasteBook[] GetTasteBooks() {
            return base.Channel.GetTasteBooks();
        }
        
        public KingOfWordMemory.DataContract.UserBoughtBook[] GetUserBoughtBooks(int userId) {
            return base.Channel.GetUserBoughtBooks(userId);
        }
        
        public KingOfWordMemory.DataContract.UserFreeUseBook[] GetUserFreeUseBooks(int userId) {
            return base.Channel.GetUserFreeUseBooks(userId);
        }
        
        public KingOfWordMemory.DataContract.BuyBookResult BuyBookUseBalance(int userId, string bookIdentity) {
            return base.Channel.BuyBookUseBalance(userId, bookIdentity);
        }
        
        public KingOfWordMemory.DataContract.BuyBookResult BuyBookUseMemoryCoin(int userId, string bookIdentity) {
            return base.Channel.BuyBookUseMemoryCoin(userId, bookIdentity);
        }
        
        public KingOfWordMemory.DataContract.BuyBookResult BuyBookBaseVersionUseMemoryCoin(int userId, string bookIdentity) {
            return base.Channel.BuyBookBaseVersionUseMemoryCoin(userId, bookIdentity);
        }
        
        public KingOfWordMemory.DataContract.BuyBookResult BuyBookBaseVersionUseBalance(int userId, string bookIdentity) {
            return base.Channel.BuyBookBaseVersionUseBalance(userId, bookIdentity);
        }
        
        public KingOfWordMemory.DataContract.BuyBookResult BuyBookUseIntegrated(KingOfWordMemory.DataContract.BuyBookParameter buyBookpara) {
            return base.Channel.BuyBookUseIntegrated(buyBookpara);
        }

        public KingOfWordMemory.DataContract.BuyBookResult BuyBookBaseVersionUseIntegrated(KingOfWordMemory.DataContract.BuyBookParameter buyBookpara) {
            return base.Channel.BuyBookBaseVersionUseIntegrated(buyBookpara);
        }
       
        public KingOfWordMemory.DataContract.RechargeResult Recharge(KingOfWordMemory.DataContract.RechargeInfo rechargeInfo) {
            return base.Channel.Recharge(rechargeInfo);
        }
        
        public KingOfWordMemory.DataContract.FlashResult DownloadFlash(string wordName) {
            return base.Channel.DownloadFlash(wordName);
        }
        
        public KingOfWordMemory.DataContract.AudioResult DownloadAudio(string wordName) {
            return base.Channel.DownloadAudio(wordName);
        }
        
        public KingOfWordMemory.DataContract.WordPriceInfo GetWordPriceInfo(string wordName) {
            return base.Channel.GetWordPriceInfo(wordName);
        }
        
        public KingOfWordMemory.DataContract.BuyWordResult BuyWordUseMemoryCoin(int userId, string wordName) {
            return base.Channel.BuyWordUseMemoryCoin(userId, wordName);
        }
        
        public KingOfWordMemory.DataContract.RankInfo GetRankInfo(string username) {
            return base.Channel.GetRankInfo(username);
        }
        
        public KingOfWordMemory.DataContract.UpdateBookLearnStatusResult UpdateBookLearnStatus(KingOfWordMemory.DataContract.UpdateBookLearnStatusParameter para) {
            return base.Channel.UpdateBookLearnStatus(para);
        }
        
        public KingOfWordMemory.DataContract.UpdateUserLearnedWordResult UpdateUserLearnedWord(KingOfWordMemory.DataContract.UserLearnedWordParameter para) {
            return base.Channel.UpdateUserLearnedWord(para);
        }
        
        public KingOfWordMemory.DataContract.ExchangeBlanceToMemoryCoinResult ExchangeBlanceToMemoryCoin(int userId, decimal paymentBlance) {
            return base.Channel.ExchangeBlanceToMemoryCoin(userId, paymentBlance);
        }
        
        public KingOfWordMemory.DataContract.ReportWordErrorResult ReportWordError(KingOfWordMemory.DataContract.ErrorReportInfo info) {
            return base.Channel.ReportWordError(info);
        }
        
        public KingOfWordMemory.DataContract.ExchangeMemoryBeanToMemoryCoinResult ExchangeMemoryBeanToMemoryCoin(int userId, decimal paymentBlance) {
            return base.Channel.ExchangeMemoryBeanToMemoryCoin(userId, paymentBlance);
        }
        
        public KingOfWordMemory.DataContract.UserDynamicResult GetUserDynamics() {
            return base.Channel.GetUserDynamics();
        }
        
        public KingOfWordMemory.DataContract.ServerAppInfosResult GetServerAppInfos() {
            return base.Channel.GetServerAppInfos();
        }
        
        public KingOfWordMemory.DataContract.ServerAppInfoResult GetServerAppInfo(string appIdentity) {
            return base.Channel.GetServerAppInfo(appIdentity);
        }
        
        public KingOfWordMemory.DataContract.ServiceInfoResult GetServiceInfoResult() {
            return base.Channel.GetServiceInfoResult();
        }
        
        public KingOfWordMemory.DataContract.SendValidateEmailResult ReSendValidateEmail(string username) {
            return base.Channel.ReSendValidateEmail(username);
        }
        
        public KingOfWordMemory.DataContract.UserProductStatusResult GetUserProductStatusResult(KingOfWordMemory.DataContract.UserProductStatusParameter para) {
            return base.Channel.GetUserProductStatusResult(para);
        }
        
        public KingOfWordMemory.DataContract.ProductInfoResult GetProductInfo(KingOfWordMemory.DataContract.ProductInfoParamenter para) {
            return base.Channel.GetProductInfo(para);
        }
        
        public KingOfWordMemory.DataContract.BuyProductResult BuyProductUseIntegrated(KingOfWordMemory.DataContract.BuyProductParameter para) {
            return base.Channel.BuyProductUseIntegrated(para);
        }
        
        public KingOfWordMemory.DataContract.ApiProviderResult GetApiProvider() {
            return base.Channel.GetApiProvider();
        }
        
        public KingOfWordMemory.Domain.Entity.AppConfig GetAppConfig() {
            return base.Channel.GetAppConfig();
        }
    }
}
