/*
 * Defines a word publisher record whose five values (name, order number, identity, remark and
 * version) are exposed as change-notifying properties and kept in step with an attached OpenAccess
 * state manager. Each property calls a static getter or setter that uses the private backing field
 * directly while no state manager is attached, and otherwise hands the work to the state manager
 * under a fixed slot number. The static constructor registers that slot layout, a string identity
 * type and a factory with the persistence registry. The runtime then moves values in and out
 * through the replace and provide methods. PublisherIdentity is the key that object ids are built
 * from and copied back into.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;

namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>
    /// 单词发行者
    /// </summary>
    public class Publisher : INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing field for Version, registered as slot 4 in the static constructor; the static
        /// accessors below decide whether it is read directly or through the state manager.
        /// </summary>
        private int _version = default(int);
        /// <summary>
        /// 版本号
        /// </summary>
        public virtual int Version
        {
            // Reads through the static accessor so that a value not yet loaded is first requested
            // from the state manager instead of returning the raw field.
            get { return OpenAccessEnhancedGet_version(this); }
            set
            {
                // Like the other four properties, the setter compares against the current value
                // first, so assigning the value already held (say 3 over 3) writes nothing and
                // raises no event.
                if (OpenAccessEnhancedGet_version(this) != value)
                {
                    OpenAccessEnhancedSet_version(this, value);
                    // Raised only after the accessor has passed the new value on, and only when it
                    // differed.
                    OnPropertyChanged("Version");
                }
            }
        }

        private int _orderNumber = default(int);
        /// <summary>
        /// 排序号
        /// </summary>
        public virtual int OrderNumber
        {
            get { return OpenAccessEnhancedGet_orderNumber(this); }
            set
            {
                // Reading through the accessor here can make the state manager load the field
                // before the comparison.
                if (OpenAccessEnhancedGet_orderNumber(this) != value)
                {
                    OpenAccessEnhancedSet_orderNumber(this, value);
                    OnPropertyChanged("OrderNumber");
                }
            }
        }

        private string _remark = default(string);
        /// <summary>
        /// 发行者说明
        /// </summary>
        public virtual string Remark
        {
            get { return OpenAccessEnhancedGet_remark(this); }
            set
            {
                // String inequality compares content, so assigning an equal but separate string
                // instance is skipped, while null and the empty string count as different.
                if (OpenAccessEnhancedGet_remark(this) != value)
                {
                    OpenAccessEnhancedSet_remark(this, value);
                    OnPropertyChanged("Remark");
                }
            }
        }

        private string _name = default(string);
        /// <summary>
        /// 发行者名称
        /// </summary>
        public virtual string Name
        {
            get { return OpenAccessEnhancedGet_name(this); }
            set
            {
                if (OpenAccessEnhancedGet_name(this) != value)
                {
                    OpenAccessEnhancedSet_name(this, value);
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Backing field for the key, registered as slot 2; the accessors for this field never load
        /// it lazily.
        /// </summary>
        private string _publisherIdentity = default(string);
        public virtual string PublisherIdentity
        {
            get { return OpenAccessEnhancedGet_publisherIdentity(this); }
            set
            {
                // Comparison uses the key getter, which returns the backing field directly.
                if (OpenAccessEnhancedGet_publisherIdentity(this) != value)
                {
                    OpenAccessEnhancedSet_publisherIdentity(this, value);
                    OnPropertyChanged("PublisherIdentity");
                }
            }
        }

        public Publisher()
        {
        }
        /// <summary>
        /// Raised by OnPropertyChanged with the property name as a string literal, so renaming a
        /// property means updating that literal in its setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copies the delegate to a local so an unsubscribe between the null check and the call
            // cannot leave a null delegate to invoke.
            var handler = PropertyChanged;
            if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #region OpenAccess Enhanced

        /// <summary>
        /// Marked NonSerialized, so a copy made by binary serialization comes back with no state
        /// manager and every accessor falls back to the backing fields.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// State flags taken from the state manager in OpenAccessEnhancedReplaceFlags; getters
        /// consult the state manager only when this is positive, setters whenever it is non-zero.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 5 in the static constructor and used there to size the registry field array.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Not assigned anywhere in this class, so it stays 0 and each slot number equals its
        /// offset; Remark, for example, uses 3 + 0 = 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // A detached instance reports false rather than asking anything.
            if (null == OpenAccessEnhancedStateManager)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (null == OpenAccessEnhancedStateManager)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (null == OpenAccessEnhancedStateManager)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // Detached instances never count a field as dirty, whatever name is passed.
            if (null == OpenAccessEnhancedStateManager)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (null == OpenAccessEnhancedStateManager)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Does nothing when detached, so marking a field dirty before attachment is not
            // recorded.
            if (null == OpenAccessEnhancedStateManager)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null when detached; callers must handle that case.
            if (null == OpenAccessEnhancedStateManager)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
	
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            // Null here likewise means no state manager is attached, not an identity of null.
            if (null == OpenAccessEnhancedStateManager)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_name(Publisher owner)
        {
            // Zero or negative flags skip the state manager entirely and return the cached field.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

                if (null != stateManager)
                {
                    // Slot 0 must match fields[0] in the static constructor and case 0 in the
                    // replace and provide switches.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded field is fetched; the cached value is passed along with the
                    // request and the state manager's result is returned instead of the field.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._name);
                }
            }
            // Reached when detached, when flags are not positive, or when the field is already
            // loaded.
            return owner._name;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(Publisher owner, string value)
        {                    
            // Tests for non-zero rather than positive, so a negative flag value still routes
            // writes through the state manager even though the getter would read the field
            // directly.
            if (0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

                if (null != stateManager)
                {
                    // Hands both the old and the new value to the state manager and returns,
                    // leaving _name itself unchanged on this path.
                    stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._name, value);
                    return;
                }
            }
            // Detached or zero-flag path: plain field write.
            owner._name = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_orderNumber(Publisher owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    // Slot 1, matching fields[1] and case 1 below.
                    int fieldNumber = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<int>(owner, fieldNumber, owner._orderNumber);
                }
            }
            return owner._orderNumber;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderNumber(Publisher owner, int value)
        {                    
            if (0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

                if (null != stateManager)
                {                        
                    // As with the name, the old value is passed with the new one and the backing
                    // field is not written on this path.
                    stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._orderNumber, value);
                    return;
                }
            }
            owner._orderNumber = value;
        }

        /// <summary>
        /// Unlike the other getters, the key getter performs no flag or loaded check, so it always
        /// returns whatever the backing field holds.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_publisherIdentity(Publisher owner)
        {            
            // single field PK
            return owner._publisherIdentity;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_publisherIdentity(Publisher owner, string value)
        {               
            // Ignores the flags and routes the write through the state manager whenever one is
            // attached, so the key is written directly only while detached.
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

            if (null != stateManager)
            {                
                // Slot 2, matching fields[2] and case 2 below.
                stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._publisherIdentity, value);
                return;
            }            
            owner._publisherIdentity = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_remark(Publisher owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

                if (null != stateManager)
                {
                    // Slot 3, matching fields[3] and case 3 below.
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetStringField(owner, fieldNumber, owner._remark);
                }
            }
            return owner._remark;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_remark(Publisher owner, string value)
        {                    
            if (0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

                if (null != stateManager)
                {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._remark, value);
                    return;
                }
            }
            owner._remark = value;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_version(Publisher owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (null != stateManager)
                {
                    // Slot 4, the last one; the slot count of 5 covers offsets 0 to 4.
                    int fieldNumber = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                        return stateManager.GetField<int>(owner, fieldNumber, owner._version);
                }
            }
            return owner._version;
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_version(Publisher owner, int value)
        {                    
            if (0 != owner.OpenAccessEnhancedFlags)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;

                if (null != stateManager)
                {                        
                    stateManager.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._version, value);
                    return;
                }
            }
            owner._version = value;
        }

        /// <summary>
        /// When a manager is already attached, the old manager chooses which one to keep and its
        /// answer is stored; otherwise the given manager is stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Called by the state manager to push a value into one backing field; the field is written
        /// directly, so no PropertyChanged event is raised.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // The slot offset picks the field; with the inherited count at 0, fieldNumber 2 writes
            // _publisherIdentity.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {                
                case 0:
                    this._name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;

                case 1:
                    this._orderNumber = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;

                case 2:
                    this._publisherIdentity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._remark = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;

                case 4:
                    this._version = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;

                default:
                    // Any number outside 0 to 4 after subtracting the inherited count, such as 5
                    // or -1, throws MemberAccessException.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }

        }

        /// <summary>
        /// Opposite direction to OpenAccessEnhancedReplaceField: sends the current backing field
        /// value for one slot to the state manager, using the same slot numbering.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {                
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
                    break;

                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._orderNumber);
                    break;

                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._publisherIdentity);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._remark);
                    break;

                case 4:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._version);
                    break;

                default:
                    // Out-of-range slots fail the same way as in OpenAccessEnhancedReplaceField.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// No-op when detached; otherwise lets the state manager prepare the instance before it is
        /// serialized.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (null == OpenAccessEnhancedStateManager)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);            
        }
        /// <summary>
        /// Copies the flags from the state manager; without one the flags keep their current value,
        /// zero for a new instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (null == OpenAccessEnhancedStateManager)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies the numbers in array order; an empty array does nothing, a null array throws,
        /// and an invalid entry throws after the earlier entries have already been applied.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but sending values
        /// out.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        /// <summary>
        /// Factory handed to the registry in the static constructor so new instances can be made
        /// without knowing this type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Publisher();
        }

        /// <summary>
        /// Runs once, before first use of the type, and builds the registry description of the five
        /// slots in the same order the accessors and switches use.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Publisher()
        {
            OpenAccessEnhancedSlotCount = 5;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
            
            // GetField finds each backing field by its literal name, so renaming a field without
            // updating this string passes null here.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Publisher).GetField("_name", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Name");

            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Publisher).GetField("_orderNumber", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "OrderNumber");

            // The key entry is the only one whose first two flags are swapped relative to the
            // other four entries.
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Publisher).GetField("_publisherIdentity", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "PublisherIdentity");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Publisher).GetField("_remark", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Remark");

            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Publisher).GetField("_version", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Version");

            // Registered with no persistent base type.
            System.Type baseType = null;
            // Object ids for this type are string identities built from PublisherIdentity.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.StringIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType
                (typeof(Publisher),
                idType,
                fields,
                baseType,
                OpenAccessEnhancedCreateInstance);
        }
        /// <summary>
        /// Returns 5 + 0 = 5; this must stay in step with the slot count and the switch cases when
        /// a field is added.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }
        /// <summary>
        /// Always throws, since this type keeps its key in a single string identity and only copies
        /// from ids into the object.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast throws InvalidCastException for an id of another type; the key is written
        /// straight into the backing field, bypassing the setter and its PropertyChanged event.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.StringIdentity stringId = (Telerik.OpenAccess.RT.OID.StringIdentity)id;
            _publisherIdentity = stringId.getKey();
        }
        /// <summary>
        /// Wraps the current key, which may be null for an instance that has not been given one.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(Publisher), _publisherIdentity);
        }

        /// <summary>
        /// Uses the given string as the key without consulting this instance's fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(Publisher), idString);

        }
        /// <summary>
        /// The state manager must be attached before OpenAccessEnhancedReplaceFlags, which does
        /// nothing without one; the key is copied last from the id.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Publisher result = new Publisher();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        /// <summary>
        /// Same as the overload taking an id, but the new instance's key stays null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            Publisher result = new Publisher();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
        #endregion
    }
}
