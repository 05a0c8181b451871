/*
 * Holds the page roots that BaseConfigInfo stores under its ServerUrls property, and goes through
 * XmlSerializer together with the rest of that config.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Config
{
    /// <summary>
    /// Same three environments as Server, but each holds a ServerUrl with page roots instead of a
    /// ServerAddress.
    /// </summary>
    [Serializable]
    public class ServerUrls
    {
        /// <summary>
        /// Public and parameterless so XmlSerializer can construct it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServerUrls() { }

        /// <summary>
        /// Stays null when a loaded file has no LocalTest element, because XmlSerializer then never
        /// calls the setter.
        /// </summary>
        private ServerUrl _LocalTest;

        /// <summary>
        /// XmlSerializer names the element after this property, so renaming it stops existing
        /// config files from filling it.
        /// </summary>
        public ServerUrl LocalTest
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

        /// <summary>
        /// Same null rule as LocalTest when its element is absent.
        /// </summary>
        private ServerUrl _ServerTest;

        public ServerUrl ServerTest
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

        private ServerUrl _ServerLive;

        /// <summary>
        /// Same naming rule as LocalTest: the property name is the XML element name.
        /// </summary>
        public ServerUrl ServerLive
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
