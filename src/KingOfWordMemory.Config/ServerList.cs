/*
 * Holds up to three Server objects in separate properties named Server, Server1 and Server2, each
 * a bare get/set over a private field that starts null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace KingOfWordMemory.Config
{
    /// <summary>
    /// Serializable lets runtime serializers copy the three private fields as they are.
    /// </summary>
    [Serializable]
    public class ServerList
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServerList() { }

        /// <summary>
        /// No ordering or fallback between the three slots is coded here; any slot may be null, and
        /// callers must choose among them.
        /// </summary>
        private Server _Server;

        public Server Server
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Server;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Server = value;
            }
        }

        private Server _Server1;

        public Server Server1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Server1;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Server1 = value;
            }
        }

        private Server _Server2;

        public Server Server2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Server2;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Server2 = value;
            }
        }
    }
}
