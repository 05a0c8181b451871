/*
 * Pairs a name string with an address string as plain serializable state; neither value is parsed,
 * checked or required, so both may be null or empty when read.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Config
{
    [Serializable]
    public class ServerAddress
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServerAddress() { }

        private string _Name;

        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Name;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// Kept as a raw string with no URI parsing here, so a malformed value only shows up in
        /// whatever later uses it.
        /// </summary>
        private string _Address;

        public string Address
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _Address;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _Address = value;
            }
        }
    }
}
