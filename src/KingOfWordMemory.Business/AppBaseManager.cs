/*
 * Gives manager subclasses static shortcuts to the shared AppConfigManager singleton and to its
 * AppConfig, which that singleton loads from the login service on first read.
 */
using KingOfWordMemory.Domain.Entity;

namespace KingOfWordMemory.Business
{
    public class AppBaseManager
    {
        public AppBaseManager()
        {

        }

        public static AppConfig AppConfig
        {
            get
            {
                return AppConfigManager.Instance.AppConfig;
            }
        }

        public static AppConfigManager AppConfigManager
        {
            get
            {
                return AppConfigManager.Instance;
            }
        }
    }

}
