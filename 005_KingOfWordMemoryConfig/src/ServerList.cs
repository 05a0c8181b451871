using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace KingOfWordMemory.Config
{
    /// <summary>
    /// Three Server slots. Each field stays null until assigned, so code reading Server1 or Server2
    /// must allow for null.
    /// </summary>
    [Serializable]
    public class ServerList
    {
        /// <summary>
        /// Public and parameterless so XmlSerializer can construct it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServerList() { }

        private Server _Server;

        public Server Server
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(Server);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        private Server _Server1;

        public Server Server1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(Server);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }

        private Server _Server2;

        public Server Server2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return default(Server);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
    }
}
