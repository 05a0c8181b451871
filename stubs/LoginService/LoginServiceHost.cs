// Host of the login service stand-in (see LoginService.cs) and its integrated service: used by
// Program.cs and by the tests, which start it in their own process over their own store.
using System.ServiceModel;
using KingOfWordMemory.Business.IntegratedClient.IntegratedServiceReference;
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
        /// The integrated service (IIntegratedService) beside it on the same port.
        /// </summary>
        public static string GetIntegratedAddress(int port)
        {
            return string.Format("http://127.0.0.1:{0}/IntegratedService", port);
        }

        /// <summary>
        /// Opens the service (and the integrated service) on the port over the store (its data file and paid state); Close() the host to stop it.
        /// </summary>
        public static ServiceHost Start(int port, LoginServiceStore store)
        {
            string address = GetAddress(port);
            var host = new ServiceHost(new LoginService(store, address));
            host.AddServiceEndpoint(typeof(ILoginService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address);
            host.AddServiceEndpoint(typeof(IIntegratedService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, GetIntegratedAddress(port));
            host.Open();
            return host;
        }
    }
}
