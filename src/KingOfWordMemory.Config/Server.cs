/*
 * Groups three named server endpoints, each a ServerAddress held by reference, in a serializable
 * object with a parameterless constructor and plain get/set properties.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Config
{
    /// <summary>
    /// Serializable copies these private fields as they are, so their names matter to runtime
    /// serializers.
    /// </summary>
    [Serializable]
    public class Server
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Server() { }

        /// <summary>
        /// All three fields start null after construction, so any one may be missing when read, and
        /// nothing here picks which endpoint is in use.
        /// </summary>
        private ServerAddress _LocalTest;

        public ServerAddress LocalTest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _LocalTest;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _LocalTest = value;
            }
        }

        private ServerAddress _ServerTest;

        public ServerAddress ServerTest
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ServerTest;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ServerTest = value;
            }
        }

        private ServerAddress _ServerLive;

        public ServerAddress ServerLive
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ServerLive;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ServerLive = value;
            }
        }
    }
}
