/*
 * Process-wide singleton that holds the client's session state and makes its calls to the remote
 * login service over WCF. Each service call goes through GetLoginServiceClient, which builds a
 * fresh BasicHttpBinding client whose first address comes from app settings; callers close or
 * abort that client themselves. AppConfig, UserInfo and BookPriceInfos are fetched once and cached
 * in fields until a setter or RefreshUserInfo replaces them. UserId must be set before UserInfo is
 * first read, because the lookup sends it.
 */
using KingOfWordMemory.Business.LoginServiceReference;
using KingOfWordMemory.Common.Misc;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.Enum;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;

namespace KingOfWordMemory.Business
{
    public class AppConfigManager
    {
        private ERunMode _RunMode = ERunMode.WCFService;
        public ERunMode RunMode
        {
            get { return _RunMode; }
        }

        private AppConfigManager()
        {
        }

        private static AppConfigManager _Instance;
        public static AppConfigManager Instance
        {
            get
            {
                // Created on first access; the private constructor stops other code from making a
                // second instance.
                if (_Instance == null)
                {
                    _Instance = new AppConfigManager();
                }

                return _Instance;
            }
        }

        /// <summary>
        /// Shared cache for all three GetRealApiProviderAddress methods: whichever fills it first
        /// decides what the others return, because each one writes only while it is still unset.
        /// </summary>
        private string realApiProviderAddress;
        private AppConfig _AppConfig;
        public string GetRealApiProviderAddress()
        {
            // When the field is unset, building the client runs GetRealApiProviderAddress2, which
            // fills this field from app settings first. The service answer then overwrites it only
            // if it carries a non-empty server address; otherwise the settings value stays.
            if (realApiProviderAddress.IsNullOrEmpty())
            {
                LoginServiceClient client = AppConfigManager.Instance.GetLoginServiceClient();
                ApiProviderResult apiProvider = client.GetApiProvider();

                if (apiProvider != null && apiProvider.Server != null && !apiProvider.Server.Address.IsNullOrEmpty())
                {
                    realApiProviderAddress = apiProvider.Server.Address;
                }

                if (client.State != CommunicationState.Closed)
                {
                    client.Close();
                }
            }

            return realApiProviderAddress;
        }

        public string GetRealApiProviderAddress1()
        {
            if (realApiProviderAddress.IsNullOrEmpty())
            {
                // The built-in address is used only when the setting is missing (null). An empty
                // setting string is cached as it is.
                realApiProviderAddress = ConfigurationManager.AppSettings["RealApiProviderAddress1"] ?? "http://127.0.0.2:8733/MemoryKing/ApiProviderService";
            }

            return realApiProviderAddress;
        }
        public string GetRealApiProviderAddress2()
        {
            if (realApiProviderAddress.IsNullOrEmpty())
            {
                realApiProviderAddress = ConfigurationManager.AppSettings["RealApiProviderAddress2"] ?? "http://127.0.0.3:8733/ApiProviderService";
            }

            return realApiProviderAddress;
        }

        private string LoginServiceAddress { get; set; }
        public LoginServiceClient GetLoginServiceClient()
        {
            if (string.IsNullOrEmpty(LoginServiceAddress))
            {
                LoginServiceAddress = GetRealApiProviderAddress2();
            }

            BasicHttpBinding binding = new BasicHttpBinding();
            EndpointAddress address = new EndpointAddress(LoginServiceAddress);
            return new LoginServiceClient(binding, address);
        }

        private void UpdateApiProviderAddress()
        {
            LoginServiceClient client = GetLoginServiceClient();
            ApiProviderResult apiProvider = client.GetApiProvider();

            if (client.State != CommunicationState.Closed)
            {
                client.Close();
            }

            // A missing or empty answer leaves LoginServiceAddress unchanged, so later clients
            // keep using the old endpoint.
            if (apiProvider == null || apiProvider.Server == null || apiProvider.Server.Address.IsNullOrEmpty())
            {
                return;
            }

            LoginServiceAddress = apiProvider.Server.Address;
        }

        public AppConfig AppConfig
        {
            get
            {
                if (_AppConfig == null)
                {
                    _AppConfig = GetAppConfig();
                }

                return _AppConfig;
            }
        }

        private AppConfig GetAppConfig()
        {
            LoginServiceClient client = GetLoginServiceClient();
            AppConfig appConfig;
            try
            {
                appConfig = client.GetAppConfig();
            }
            catch
            {
                // A faulted WCF channel cannot be closed cleanly, so it is aborted before the
                // rethrow; AppConfig then stays null and the next read retries.
                client.Abort();
                throw;
            }

            if (client.State != CommunicationState.Closed)
            {
                client.Close();
            }

            return appConfig;
        }

        private UserInfo _UserInfo;
        public UserInfo UserInfo
        {
            get
            {
                if (_UserInfo == null)
                {
                    // Sends the current UserId. Setting the property to null forces a fresh fetch
                    // on the next read.
                    _UserInfo = GetLoginServiceClient().GetUserInfo(UserId);
                }

                return _UserInfo;
            }
            set
            {
                _UserInfo = value;
            }
        }

        public void RefreshUserInfo()
        {
            LoginServiceClient client = GetLoginServiceClient();
            // Replaces the cached UserInfo but not the BookPriceInfos list already taken from the
            // old one.
            _UserInfo = client.GetUserInfo(UserId);

            if (client.State != CommunicationState.Closed)
            {
                client.Close();
            }
        }

        public int UserId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        private List<BookPriceInfo> _BookPriceInfos;
        public List<BookPriceInfo> BookPriceInfos
        {
            get
            {
                if(_BookPriceInfos == null)
                {
                    // Taken from UserInfo on first read, which may itself call the service. After
                    // that the list is replaced only through the setter.
                    _BookPriceInfos = UserInfo.BookPriceInfos;
                }

                return _BookPriceInfos;
            }
            set
            {
                _BookPriceInfos = value;
            }
        }
    }
}
