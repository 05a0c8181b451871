/*
 * Defines a persisted antonym record: an integer id, a word, its antonym and a version number,
 * kept in four private backing fields and exposed as bindable properties. Each public property
 * goes through a static get/set helper that reads or writes the backing field directly when no
 * OpenAccess state manager is attached, and otherwise routes the access through the attached
 * StateManager. The static constructor registers the four fields by number with the OpenAccess
 * runtime, and the Replace/Provide methods let the state manager pull values into or push values
 * out of those fields by that number. New instances for the runtime are built by attaching the
 * state manager first, then its flags, then the key.
 */
namespace KingOfWordMemory.Domain.Dictionary
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;
    
    public class AntonyWord : INotifyPropertyChanged, PersistenceCapable
    {
        private int _antonyWordId;
        private string _wordName;
        private string _antonymWordName;
        private int _version;
        /// <summary>
        /// Setters on all four properties compare against the current value first, so assigning an
        /// equal value neither touches the state manager nor raises PropertyChanged; for example,
        /// setting WordName from "hot" to "hot" does nothing, since string != compares contents.
        /// </summary>
        public virtual int AntonyWordId
        {
            get
            {
                return AntonyWord.OpenAccessEnhancedGet_antonyWordId(this);
            }
            set
            {
                if (AntonyWord.OpenAccessEnhancedGet_antonyWordId(this) != value)
                {
                    AntonyWord.OpenAccessEnhancedSet_antonyWordId(this, value);
                    this.OnPropertyChanged("AntonyWordId");
                }
            }
        }
        public virtual string WordName
        {
            get
            {
                return AntonyWord.OpenAccessEnhancedGet_wordName(this);
            }
            set
            {
                if (AntonyWord.OpenAccessEnhancedGet_wordName(this) != value)
                {
                    AntonyWord.OpenAccessEnhancedSet_wordName(this, value);
                    this.OnPropertyChanged("WordName");
                }
            }
        }
        public virtual string AntonymWordName
        {
            get
            {
                return AntonyWord.OpenAccessEnhancedGet_antonymWordName(this);
            }
            set
            {
                if (AntonyWord.OpenAccessEnhancedGet_antonymWordName(this) != value)
                {
                    AntonyWord.OpenAccessEnhancedSet_antonymWordName(this, value);
                    this.OnPropertyChanged("AntonymWordName");
                }
            }
        }
        public virtual int Version
        {
            get
            {
                return AntonyWord.OpenAccessEnhancedGet_version(this);
            }
            set
            {
                if (AntonyWord.OpenAccessEnhancedGet_version(this) != value)
                {
                    AntonyWord.OpenAccessEnhancedSet_version(this, value);
                    this.OnPropertyChanged("Version");
                }
            }
        }
        /// <summary>
        /// Raised once per property assignment that actually changes the value, with the property
        /// name as the argument.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Copies the delegate to a local before the null check, so a handler removed between the
        /// check and the call cannot cause a null invocation.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler eh = this.PropertyChanged;
            if (eh != null) eh(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// This and the following Is-methods return false when no state manager is attached, so an
        /// object made with new and never handed to the runtime reports itself as not persistent,
        /// not transactional, not new, not dirty and not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if (stateManager == null) return (false);
            return stateManager.IsPersistent(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if (stateManager == null) return (false);
            return stateManager.IsTransactional(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if (stateManager == null) return (false);
            return stateManager.IsNew(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if (stateManager == null) return (false);
            return stateManager.IsDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if (stateManager == null) return (false);
            return stateManager.IsDeleted(this);
        }
        /// <summary>
        /// Without an attached state manager this is a no-op.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if (stateManager == null) return;
            stateManager.MakeDirty(this, fieldName);
        }
        /// <summary>
        /// Returns null rather than throwing when the object is not attached to a state manager;
        /// the object id accessor below behaves the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if (stateManager == null) return (null);
            return stateManager.GetPersistenceManager(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            StateManager stateManager = this.OpenAccessEnhancedStateManager;
            if (stateManager == null) return (null);
            return stateManager.GetObjectId(this);
        }
        /// <summary>
        /// Reads the backing field with no state-manager or loaded-field check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_antonyWordId(AntonyWord owner)
        {
            return owner._antonyWordId;
        }
        /// <summary>
        /// Unlike the other setters this one checks only for a state manager, not the flags; field
        /// number 0 plus the inherited count, which stays at its default of zero, so the absolute
        /// number is 0. When a manager is present the old and new values are handed to it and the
        /// backing field is not written here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_antonyWordId(AntonyWord owner, int value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(owner, (0 + AntonyWord.OpenAccessEnhancedInheritedFieldCount), owner._antonyWordId, value);
                return;
            }
            owner._antonyWordId = value;
        }
        /// <summary>
        /// When the flags are positive, a manager is attached and field 1 is not yet loaded, the
        /// value comes from the manager, which is passed the current backing value; in all other
        /// cases the backing field is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_antonymWordName(AntonyWord owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 1 + AntonyWord.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo)) return (stateManager.GetStringField(owner, fieldNo, owner._antonymWordName));
                }
            }
            return owner._antonymWordName;
        }
        /// <summary>
        /// A nonzero flag value with an attached manager sends the write to the manager with the
        /// old and new values and returns; otherwise the backing field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_antonymWordName(AntonyWord owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, (1 + AntonyWord.OpenAccessEnhancedInheritedFieldCount), owner._antonymWordName, value);
                    return;
                }
            }
            owner._antonymWordName = value;
        }
        /// <summary>
        /// Same load-on-demand pattern as the other getters, for field number 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_version(AntonyWord owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 2 + AntonyWord.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo)) return (stateManager.GetField<int>(owner, fieldNo, owner._version));
                }
            }
            return owner._version;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_version(AntonyWord owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<int>(owner, (2 + AntonyWord.OpenAccessEnhancedInheritedFieldCount), owner._version, value);
                    return;
                }
            }
            owner._version = value;
        }
        /// <summary>
        /// Field number 3; the numbers 0 to 3 follow the order of the fieldInfos array in the
        /// static constructor, so reordering that array would require changing every numbered
        /// helper and both switch statements.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wordName(AntonyWord owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 3 + AntonyWord.OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo)) return (stateManager.GetStringField(owner, fieldNo, owner._wordName));
                }
            }
            return owner._wordName;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wordName(AntonyWord owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, (3 + AntonyWord.OpenAccessEnhancedInheritedFieldCount), owner._wordName, value);
                    return;
                }
            }
            owner._wordName = value;
        }
        /// <summary>
        /// When a manager is already attached, the current manager is asked to produce the
        /// replacement instead of being overwritten, so it takes part in the handover; with none
        /// attached the given manager is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager); else OpenAccessEnhancedStateManager = stateManager;
        }
        /// <summary>
        /// Lets the state manager push a value into one backing field by absolute field number; the
        /// inherited count is subtracted first, giving 0 to 3. Any other number throws
        /// MemberAccessException. A state manager must be attached, because it is dereferenced
        /// without a null check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Backing fields are assigned directly here, so no PropertyChanged event is raised
            // when the runtime loads values.
            switch (fieldNumber - AntonyWord.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this._antonyWordId = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 1:
                    this._antonymWordName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._version = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    this._wordName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Mirror of the replace method: hands the current value of one backing field to the state
        /// manager by field number, throwing for numbers outside 0 to 3, and also requires an
        /// attached manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - AntonyWord.OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._antonyWordId);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._antonymWordName);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._version);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wordName);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        /// <summary>
        /// Does nothing for an unattached object; both state fields below are NonSerialized, so the
        /// manager and flags never travel with a serialized copy.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [NonSerialized]
        protected StateManager OpenAccessEnhancedStateManager;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [NonSerialized]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Flags are only refreshed from an attached manager; an unattached object keeps its flags
        /// at zero, which makes every getter and most setters use the backing fields directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null) return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        /// <summary>
        /// Processes the numbers in array order; an empty array does nothing, and an invalid number
        /// throws after the earlier fields have already been replaced. The provide loop below
        /// behaves the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Factory passed to the registry so the runtime can create blank instances without
        /// reflection on the constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new AntonyWord();
        }
        /// <summary>
        /// Never assigned in the shown code, so it stays 0 and absolute field numbers equal the
        /// local numbers 0 to 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Runs once before the type is first used. Field lookups use Instance and NonPublic
        /// binding by exact name, so renaming a backing field makes GetField return null for that
        /// entry. The type is registered with IntIdentity as its id type and the four field infos,
        /// then all fifteen persistent classes listed are registered together.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static AntonyWord()
        {
            AntonyWord.OpenAccessEnhancedSlotCount = 4;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] {
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AntonyWord).GetField(@"_antonyWordId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "AntonyWordId"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AntonyWord).GetField(@"_antonymWordName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "AntonymWordName"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AntonyWord).GetField(@"_version", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Version"),
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(AntonyWord).GetField(@"_wordName", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "WordName")};
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AntonyWord), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), fieldInfos, null, AntonyWord.OpenAccessEnhancedCreateInstance);
            System.Type[] persistentClasses = new[] {
                typeof(AntonyWord),
                typeof(Book),
                typeof(BookCategoryXref),
                typeof(BookSupportOrganization),
                typeof(Category),
                typeof(DerivationWord),
                typeof(Grade),
                typeof(GradeCategoryXref),
                typeof(Publisher),
                typeof(SynonymWord),
                typeof(Translation),
                typeof(VersionControl),
                typeof(Word),
                typeof(WordExample),
                typeof(WordTag)};
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(persistentClasses);
        }
        /// <summary>
        /// Returns 0 + 4 = 4, matching the slot count and the four registered fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedInheritedFieldCount + 4;
        }
        /// <summary>
        /// Always throws; an id for this object is built from its key by the NewObjectIdInstance
        /// overloads instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw (new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id."));
        }
        /// <summary>
        /// The id must be an IntIdentity or the cast throws InvalidCastException; the key is
        /// written straight to the backing field, bypassing the state manager and PropertyChanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._antonyWordId = oid.getKey();
        }
        /// <summary>
        /// Builds an id from the current backing key value, not through the property getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(AntonyWord), _antonyWordId);
        }
        /// <summary>
        /// Parsing of the string is left to IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(AntonyWord), idString);
        }
        /// <summary>
        /// Order matters: the manager is attached first because ReplaceFlags reads it and returns
        /// early without one, and the key is copied last onto the configured instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            AntonyWord instance = new AntonyWord();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
        /// <summary>
        /// Same as the overload above but leaves the key at its default of zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            AntonyWord instance = new AntonyWord();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
