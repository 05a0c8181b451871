// Stand-in for the login service the client calls at its coded addresses: see LoginService.cs.
// Start: mono LoginService.exe [port] [data file]; port 8733 and LoginServiceData/LoginServiceData.json
// beside the program by default. It listens on http://127.0.0.1:<port>/ApiProviderService (and
// /IntegratedService, the integrated service) until ended.
using System;
using System.IO;
using System.Threading;

namespace KingOfWordMemory.Stubs
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8733;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LoginServiceData", "LoginServiceData.json");
            LoginServiceHost.Start(port, new LoginServiceStore(dataFile));
            Console.WriteLine("LoginService stand-in on {0} (data {1})", LoginServiceHost.GetAddress(port), dataFile);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
