/*
 * Stores two root strings, one for web management pages and one for client pages, as plain
 * serializable state with no joining, trimming or validation.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Config
{
    [Serializable]
    public class ServerUrl
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServerUrl() { }

        /// <summary>
        /// Nothing enforces whether a root ends with a slash, so code that appends paths to either
        /// root must handle both forms.
        /// </summary>
        private string _WebManagementPageRoot;

        public string WebManagementPageRoot
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WebManagementPageRoot;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WebManagementPageRoot = value;
            }
        }

        private string _ClientPageRoot;

        public string ClientPageRoot
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ClientPageRoot;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ClientPageRoot = value;
            }
        }
    }
}
