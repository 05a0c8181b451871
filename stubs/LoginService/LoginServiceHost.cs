using System.ServiceModel;
using KingOfWordMemory.Business.LoginServiceReference;

namespace KingOfWordMemory.Stubs
{
    /// <summary>
    /// Hosts the stand-in (BasicHttpBinding, as the client binds) on 127.0.0.1.
    /// </summary>
    public static class LoginServiceHost
    {
        public static string GetAddress(int port)
        {
            return string.Format("http://127.0.0.1:{0}/ApiProviderService", port);
        }

        /// <summary>
        /// Opens the service on the port over the data file; Close() the host to stop it.
        /// </summary>
        public static ServiceHost Start(int port, string dataFile)
        {
            string address = GetAddress(port);
            var host = new ServiceHost(new LoginService(new LoginServiceStore(dataFile), address));
            host.AddServiceEndpoint(typeof(ILoginService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address);
            host.Open();
            return host;
        }
    }
}
