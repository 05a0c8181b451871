using System.Configuration;
using KingOfWordMemory.Business.IntegratedClient.IntegratedServiceReference;
using KingOfWordMemory.Domain.Integrated.Entity;

namespace KingOfWordMemory.Business.IntegratedClient
{
    public class AppIntegratedConfigManager
    {
        static AppIntegratedConfigManager _Instance;
        AppIntegratedConfig _AppIntegratedConfig;
        string IntegratedServiceName;

        AppIntegratedConfigManager()
        {
            
        }

        public static AppIntegratedConfigManager Instance
        {
            // Created on first access and reused afterward.
            get { return _Instance ?? (_Instance = new AppIntegratedConfigManager()); }
        }

        AppConfigManager AppConfigManager { get { return AppConfigManager.Instance; } }
        Domain.Entity.AppConfig AppConfig { get { return AppConfigManager.AppConfig; } }
        public AppIntegratedConfig AppIntegratedConfig { get { return _AppIntegratedConfig ?? GetAppConfig(); } }
        AppIntegratedConfig GetAppConfig()
        {
            // Storing the mapped result here makes later reads of AppIntegratedConfig skip the
            // mapping.
            return _AppIntegratedConfig = DomainMapper.Mapper.Map<AppIntegratedConfig>(AppConfig);

        }
        string _IntegratedServiceAddress;
        string IntegratedServiceAddress
        {
            get
            {
                // Resolved only on the first read; the setter can replace the value before or
                // after that.
                if (_IntegratedServiceAddress == null)
                {
                    var configuredAddress = ConfigurationManager.AppSettings["IntegratedServiceAddress"];
                    if (!string.IsNullOrEmpty(configuredAddress))
                    {
                        _IntegratedServiceAddress = configuredAddress;
                    }
                    else
                    {
                        // Find returns null on an empty list, so Address then throws
                        // NullReferenceException.
                        _IntegratedServiceAddress = AppIntegratedConfig.WcfServices.Find(MatchWcfService).Address;
                    }
                }

                return _IntegratedServiceAddress;
            }
            set { _IntegratedServiceAddress = value; } 
        }

        public IntegratedServiceClient GetIntegratedServiceClient()
        {
            return new IntegratedServiceClient("BasicHttpBinding_IIntegratedService", string.Format("http://{0}", IntegratedServiceAddress));
        }

        private bool MatchWcfService(DataContract.WcfService x)
        {
            // Accepts every entry, so Find returns the first WcfService in the list.
            return true;
        }
    }
}
