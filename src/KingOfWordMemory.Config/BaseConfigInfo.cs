/*
 * Holds one set of application settings as plain state: display flags, a per-learn word count,
 * last-shown times and closed flags for two ads and a suggestion, first-start and database-update
 * flags, server lookup objects and a contact string. Each property is a bare get/set pair over its
 * own private field. None has validation, change notification or cross-property logic, so callers
 * own every rule about values and order. The empty constructor leaves each field at its default of
 * false, zero, DateTime.MinValue or null. It implements IConfigInfo, so code typed against that
 * interface may receive this object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace KingOfWordMemory.Config
{
    /// <summary>
    /// Serializable lets runtime serializers copy the private fields directly, so renaming or
    /// retyping a field changes the stored shape for those serializers even when the property name
    /// stays the same.
    /// </summary>
    [Serializable]
    public class BaseConfigInfo : IConfigInfo
    {
        /// <summary>
        /// Serializers such as XmlSerializer, whose namespace is imported, need a public
        /// parameterless constructor to create the object before filling its properties; this one
        /// assigns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BaseConfigInfo() { }

        private bool _IsFlashAutoPlay;

        public bool IsFlashAutoPlay
        {
            // NoInlining keeps each accessor a separate method call that the JIT will not inline;
            // every accessor in these files carries the same attribute.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsFlashAutoPlay;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsFlashAutoPlay = value;
            }
        }

        /// <summary>
        /// Any int is stored, including zero or negative values; nothing here limits the range, so
        /// consumers must check it.
        /// </summary>
        private int _WordLineEachLearnCount;

        public int WordLineEachLearnCount
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _WordLineEachLearnCount;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _WordLineEachLearnCount = value;
            }
        }

        /// <summary>
        /// A fresh instance holds DateTime.MinValue here, so the time elapsed from this value to
        /// now is very large until a real time is set.
        /// </summary>
        private DateTime _BookCenterAdLastShowTime;

        public DateTime BookCenterAdLastShowTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _BookCenterAdLastShowTime;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _BookCenterAdLastShowTime = value;
            }
        }

        private bool _IsBookCenterAdClosed;

        public bool IsBookCenterAdClosed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsBookCenterAdClosed;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsBookCenterAdClosed = value;
            }
        }

        private DateTime _GrammarAdLastShowTime;

        public DateTime GrammarAdLastShowTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _GrammarAdLastShowTime;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _GrammarAdLastShowTime = value;
            }
        }

        private bool _IsGrammarAdClosed;

        public bool IsGrammarAdClosed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsGrammarAdClosed;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsGrammarAdClosed = value;
            }
        }

        private DateTime _SuggestToUseMemorySystemWhenSearchLearningLastShowTime;

        public DateTime SuggestToUseMemorySystemWhenSearchLearningLastShowTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _SuggestToUseMemorySystemWhenSearchLearningLastShowTime;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _SuggestToUseMemorySystemWhenSearchLearningLastShowTime = value;
            }
        }

        /// <summary>
        /// Starts false after construction, so a newly created object does not report a first start
        /// unless a caller or deserializer sets it to true.
        /// </summary>
        private bool _IsFirstStart;

        public bool IsFirstStart
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsFirstStart;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsFirstStart = value;
            }
        }

        /// <summary>
        /// The IsAlreadyUpdateDb property below reads and writes this field, and no other member
        /// here touches it, so the stored field name and the public property name differ.
        /// </summary>
        private bool _IsFirstUpdateDb;

        public bool IsAlreadyUpdateDb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _IsFirstUpdateDb;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _IsFirstUpdateDb = value;
            }
        }

        private bool _HelpNoticeRemind;

        public bool HelpNoticeRemind
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _HelpNoticeRemind;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _HelpNoticeRemind = value;
            }
        }

        /// <summary>
        /// ServerList and ServerUrls are held by reference and start null; the getter returns the
        /// same instance, so a caller that changes its members changes this configuration's data.
        /// </summary>
        private ServerList _ServerList;

        public ServerList ServerList
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ServerList;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ServerList = value;
            }
        }

        private ServerUrls _ServerUrls;

        public ServerUrls ServerUrls
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ServerUrls;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ServerUrls = value;
            }
        }

        /// <summary>
        /// Stored as given; null stays null and no format is checked.
        /// </summary>
        private string _CustomerServiceQq;

        public string CustomerServiceQq
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _CustomerServiceQq;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _CustomerServiceQq = value;
            }
        }

        private bool _ShowMemoryLevelDescription;

        public bool ShowMemoryLevelDescription
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ShowMemoryLevelDescription;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ShowMemoryLevelDescription = value;
            }
        }

        private bool _ShowImageHelp;

        public bool ShowImageHelp
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _ShowImageHelp;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _ShowImageHelp = value;
            }
        }
    }
}
