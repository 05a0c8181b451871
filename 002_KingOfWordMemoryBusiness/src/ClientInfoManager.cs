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

        private void GetClientVersion()
        {
        }

        private void GetClientMachineCode()
        {
        }

        private void GetClientIp()
        {
        }

        public static ClientInfoManager Instance
        {
            get
            {
                // Returns null as shown, so callers must check the result before use.
                return null;
            }
        }

        public string ClientIp
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string ClientVersion
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        public string ClientMachineCode
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
