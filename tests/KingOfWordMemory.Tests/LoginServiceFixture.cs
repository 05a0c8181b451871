using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.ServiceModel;
using KingOfWordMemory.Business;
using KingOfWordMemory.Stubs;
using Xunit;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// Starts the LoginService stand-in (stubs/LoginService) in this process on a free 127.0.0.1 port,
    /// over a copy of its data folder that tests may edit through Store, and points
    /// AppConfigManager at it. Test classes that use it join [Collection(LoginServiceCollection.Name)]:
    /// they share one stand-in and run one after another (AppConfigManager is one per process).
    /// </summary>
    public class LoginServiceFixture : IDisposable
    {
        private readonly ServiceHost _host;

        public LoginServiceFixture()
        {
            DataFolder = Path.Combine(Path.GetTempPath(), "LoginServiceData_" + Guid.NewGuid().ToString("N"));
            string source = Path.Combine(Path.GetDirectoryName(typeof(LoginServiceFixture).Assembly.Location), "LoginServiceData");
            foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(DataFolder, file.Substring(source.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            Store = new LoginServiceStore(Path.Combine(DataFolder, "LoginServiceData.json"));
            _host = LoginServiceHost.Start(port, Store);
            Address = LoginServiceHost.GetAddress(port);
            PointClientAtStandIn();
        }

        /// <summary>
        /// The stand-in's address, http://127.0.0.1:port/ApiProviderService.
        /// </summary>
        public string Address { get; private set; }

        /// <summary>
        /// The copied data folder (update files lie here) and its data file.
        /// </summary>
        public string DataFolder { get; private set; }

        public LoginServiceStore Store { get; private set; }

        /// <summary>
        /// Gives the process a fresh AppConfigManager (no cached config or user) whose login service
        /// address is the stand-in's.
        /// </summary>
        public void PointClientAtStandIn()
        {
            typeof(AppConfigManager).GetField("_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(AppConfigManager).GetProperty("LoginServiceAddress", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(AppConfigManager.Instance, Address);
        }

        public void Dispose()
        {
            _host.Close();
            Directory.Delete(DataFolder, true);
        }
    }

    [CollectionDefinition(Name)]
    public class LoginServiceCollection : ICollectionFixture<LoginServiceFixture>
    {
        public const string Name = "LoginService stand-in";
    }
}
