/*
 * Gathers and caches three facts about the running client (its IPv4 address, its version and a
 * machine code) behind one shared instance. Each property getter fills its field on first read by
 * calling its private Get method, then returns the cached string. Each setter overwrites the
 * field, so a value set before the first read takes the place of detection. A field left null, as
 * when no IPv4 address is found, is looked up again on the next read.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using KingOfWordMemory.Common.Core;

namespace KingOfWordMemory.Business
{
    public class ClientInfoManager
    {
        /// <summary>
        /// Holds the single shared instance; the private constructor means callers reach it only
        /// through Instance.
        /// </summary>
        private static ClientInfoManager _Instance;
        private string clientIp;
        private string clientMachineCode;
        private string clientVersion;

        /// <summary>
        /// Private so no code outside this class can create a second instance.
        /// </summary>
        private ClientInfoManager()
        {
        }

        /// <summary>
        /// 客户端程序（入口程序集，没有时为本程序集）的版本
        /// </summary>
        private void GetClientVersion()
        {
            clientVersion = (Assembly.GetEntryAssembly() ?? typeof(ClientInfoManager).Assembly).GetName().Version.ToString();
        }

        private void GetClientMachineCode()
        {
            clientMachineCode = MachineCodeHelper.CurrentMachineCode.ToString();
        }

        /// <summary>
        /// 本机的 IPv4 地址（主机名解析出的第一个）
        /// </summary>
        private void GetClientIp()
        {
            IPAddress address = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(e => e.AddressFamily == AddressFamily.InterNetwork);
            clientIp = address == null ? null : address.ToString();
        }

        public static ClientInfoManager Instance
        {
            get
            {
                if (_Instance == null)
                {
                    // Created on the first read of Instance; every later read returns the same
                    // object.
                    _Instance = new ClientInfoManager();
                }

                return _Instance;
            }
        }

        public string ClientIp
        {
            get
            {
                if (clientIp == null)
                {
                    GetClientIp();
                }

                return clientIp;
            }
            set
            {
                // Assigning null clears the cache, so the next read detects the address again.
                clientIp = value;
            }
        }

        public string ClientVersion
        {
            get
            {
                if (clientVersion == null)
                {
                    GetClientVersion();
                }

                return clientVersion;
            }
            set
            {
                clientVersion = value;
            }
        }

        public string ClientMachineCode
        {
            get
            {
                if (clientMachineCode == null)
                {
                    GetClientMachineCode();
                }

                return clientMachineCode;
            }
            set
            {
                clientMachineCode = value;
            }
        }
    }
}
