/*
 * Holds one learning record (a word base identity, a plan identity, a creation date and its own
 * string identity) as an object that Telerik OpenAccess can persist. Each public property reads
 * and writes through a static accessor. The accessor hands the value to the attached StateManager
 * when the flags and the state manager call for it, and otherwise uses the backing field directly.
 * The static constructor registers the four fields with the persistent class registry in slot
 * order 0 to 3. The state manager then moves values in and out by those slot numbers through the
 * replace and provide methods, and the identity string doubles as the object id through
 * StringIdentity.
 */
namespace KingOfWordMemory.Domain.UserHistory
{
    using System;
    using System.ComponentModel;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.SPI.dataobjects;
    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see edits, and PersistenceCapable so the
    /// OpenAccess runtime can attach a state manager and move field values by slot number.
    /// </summary>
    public class NewWordLearnRecord : INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The backing fields are reached by slot number in ReplaceField and ProvideField:
        /// createDate is slot 0, newWordLearnRecordIdentity 1, planIdentitty 2 and wordBaseIdentity
        /// 3. That numbering must match the fieldInfos array in the static constructor.
        /// </summary>
        private string _wordBaseIdentity;
        private System.DateTime _createDate;
        private string _planIdentitty;
        private string _newWordLearnRecordIdentity;
        /// <summary>
        /// Holds the combined subscriber chain for PropertyChanged. The event accessors replace it
        /// atomically rather than mutating it.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Nothing in this class assigns this field, so it keeps its default of 0 and every slot
        /// number equals its local index; for example, the plan field's slot is 2 + 0 = 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Stays null until OpenAccessEnhancedReplaceStateManager attaches one. Each helper checks
        /// for null and falls back to false, null or the raw field. It is marked NonSerialized, so
        /// a deserialized copy starts detached.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// The getters consult the state manager only when this is greater than 0, and the setters
        /// whenever it is nonzero. With a value of -1, for example, a getter reads the raw field
        /// while a setter still goes through the state manager. Its value comes from
        /// ReplacingFlags.
        /// </summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Set to 4 in the static constructor, matching the four registered fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        public virtual string WordBaseIdentity
        {
            get
            {
                return NewWordLearnRecord.OpenAccessEnhancedGet_wordBaseIdentity(this);
            }

            set
            {
                // The comparison reads through the accessor, so on a managed instance it may load
                // the stored value first. When the value is equal, nothing is stored and no event
                // fires. String != compares by value, so an equal but distinct string instance
                // counts as unchanged.
                if ((NewWordLearnRecord.OpenAccessEnhancedGet_wordBaseIdentity(this) != value))
                {
                    NewWordLearnRecord.OpenAccessEnhancedSet_wordBaseIdentity(this, value);
                    this.OnPropertyChanged("WordBaseIdentity");
                }
            }
        }

        public virtual System.DateTime CreateDate
        {
            get
            {
                return NewWordLearnRecord.OpenAccessEnhancedGet_createDate(this);
            }

            set
            {
                // DateTime inequality compares ticks only, so a value that differs just in its
                // Kind counts as equal and is neither stored nor announced.
                if ((NewWordLearnRecord.OpenAccessEnhancedGet_createDate(this) != value))
                {
                    NewWordLearnRecord.OpenAccessEnhancedSet_createDate(this, value);
                    this.OnPropertyChanged("CreateDate");
                }
            }
        }

        /// <summary>
        /// The property name keeps its spelling because the registry entry and the PropertyChanged
        /// name both use "PlanIdentitty"; a consumer matching on the name needs this exact text.
        /// </summary>
        public virtual string PlanIdentitty
        {
            get
            {
                return NewWordLearnRecord.OpenAccessEnhancedGet_planIdentitty(this);
            }

            set
            {
                if ((NewWordLearnRecord.OpenAccessEnhancedGet_planIdentitty(this) != value))
                {
                    NewWordLearnRecord.OpenAccessEnhancedSet_planIdentitty(this, value);
                    this.OnPropertyChanged("PlanIdentitty");
                }
            }
        }

        /// <summary>
        /// The identity also serves as the object id key. Its getter reads the raw field without a
        /// load check, unlike the other three properties.
        /// </summary>
        public virtual string NewWordLearnRecordIdentity
        {
            get
            {
                return NewWordLearnRecord.OpenAccessEnhancedGet_newWordLearnRecordIdentity(this);
            }

            set
            {
                if ((NewWordLearnRecord.OpenAccessEnhancedGet_newWordLearnRecordIdentity(this) != value))
                {
                    NewWordLearnRecord.OpenAccessEnhancedSet_newWordLearnRecordIdentity(this, value);
                    this.OnPropertyChanged("NewWordLearnRecordIdentity");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // A lock-free add: it takes a snapshot of the chain, combines the new handler into
                // a fresh delegate, and installs it only if the field still holds the snapshot.
                System.ComponentModel.PropertyChangedEventHandler eventHandler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler;
                do
                {
                    propertyChangedEventHandler = eventHandler;
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChangedEventHandler, value)));
                    // CompareExchange returns the value it actually found. If another thread
                    // changed the chain in between, that value differs from the snapshot and the
                    // loop retries with it.
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, propertyChangedEventHandler);
                }
                while ((eventHandler != propertyChangedEventHandler));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler eventHandler = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler propertyChangedEventHandler;
                do
                {
                    propertyChangedEventHandler = eventHandler;
                    // Delegate.Remove takes out the last occurrence of the handler. If the handler
                    // was never added, the chain comes back unchanged and the loop exits after one
                    // exchange.
                    System.ComponentModel.PropertyChangedEventHandler newHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChangedEventHandler, value)));
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, newHandler, propertyChangedEventHandler);
                }
                while ((eventHandler != propertyChangedEventHandler));
            }
        }

        /// <summary>
        /// Passes this instance and the given name to the current subscribers, and does nothing
        /// when there are none.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Besides normal use, OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads call this constructor, so it must stay
        /// parameterless and free of side effects that assume a loaded state.
        /// </summary>
        public NewWordLearnRecord()
        {
        }

        /// <summary>
        /// This and the next four state queries answer false for a detached object (no state
        /// manager), so a freshly constructed record reports itself as neither persistent,
        /// transactional, new, dirty nor deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsNew(this);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return false;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
            }
        }

        /// <summary>
        /// Marks the named field as changed on the attached state manager. A detached object
        /// silently ignores the call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }

        /// <summary>
        /// Returns null when detached; otherwise the state manager supplies the persistence manager
        /// that owns this object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
        }

        /// <summary>
        /// Returns null when detached; otherwise the state manager supplies the id, as opposed to
        /// OpenAccessEnhancedNewObjectIdInstance, which builds one locally.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return null;
            }
            else
            {
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
            }
        }

        /// <summary>
        /// Loads on demand. When the flags are positive, a state manager is attached and slot 0 is
        /// not loaded yet, the state manager supplies the value through GetField, which also
        /// receives the current field. In every other case the raw field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_createDate(NewWordLearnRecord owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (0 + NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetField(owner, fieldNo, owner._createDate);
                    }
                }
            }
            return owner._createDate;
        }

        /// <summary>
        /// When the flags are nonzero and a state manager is attached, the state manager receives
        /// both the old and the new value for slot 0 and decides how to store them. Only a detached
        /// or zero-flag object writes the field here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_createDate(NewWordLearnRecord owner, System.DateTime value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetField(owner, (0 + NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount), owner._createDate, value);
                    return;
                }
            }
            owner._createDate = value;
        }

        /// <summary>
        /// No flag or load check: the identity is always read straight from the field, which
        /// CopyKeyFieldsFromObjectId or ReplaceField fills.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_newWordLearnRecordIdentity(NewWordLearnRecord owner)
        {
            return owner._newWordLearnRecordIdentity;
        }

        /// <summary>
        /// Unlike the other setters this ignores the flags. Any attached state manager receives the
        /// change for slot 1, and only a detached object writes the field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_newWordLearnRecordIdentity(NewWordLearnRecord owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null))
            {
                stateManager.SetStringField(owner, (1 + NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount), owner._newWordLearnRecordIdentity, value);
                return;
            }
            owner._newWordLearnRecordIdentity = value;
        }

        /// <summary>
        /// Same lazy-load path as the createDate getter, but uses GetStringField for slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_planIdentitty(NewWordLearnRecord owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (2 + NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner._planIdentitty);
                    }
                }
            }
            return owner._planIdentitty;
        }

        /// <summary>
        /// Same routing as the createDate setter, using SetStringField for slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_planIdentitty(NewWordLearnRecord owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (2 + NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount), owner._planIdentitty, value);
                    return;
                }
            }
            owner._planIdentitty = value;
        }

        /// <summary>
        /// Same lazy-load path as the other getters, for slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wordBaseIdentity(NewWordLearnRecord owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    int fieldNo = (3 + NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount);
                    if ((stateManager.IsLoaded(owner, fieldNo) == false))
                    {
                        return stateManager.GetStringField(owner, fieldNo, owner._wordBaseIdentity);
                    }
                }
            }
            return owner._wordBaseIdentity;
        }

        /// <summary>
        /// Same routing as the other flag-checked setters, for slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wordBaseIdentity(NewWordLearnRecord owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null))
                {
                    stateManager.SetStringField(owner, (3 + NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount), owner._wordBaseIdentity, value);
                    return;
                }
            }
            owner._wordBaseIdentity = value;
        }

        /// <summary>
        /// When a state manager is already attached, ReplacingStateManager on that one produces the
        /// value to keep, so the current manager takes part in the handover. When none is attached,
        /// the new one is stored as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((this.OpenAccessEnhancedStateManager != null))
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Pulls one value from the state manager into its backing field. The global field number
        /// is turned into a local slot by subtracting the inherited count. The field is written
        /// directly, so no PropertyChanged event is raised.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this._createDate = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    break;
                case 1:
                    this._newWordLearnRecordIdentity = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._planIdentitty = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 3:
                    this._wordBaseIdentity = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                // Any slot outside 0 to 3, such as 4, throws MemberAccessException.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: pushes the current backing field for the slot to the state
        /// manager, with no lazy-load check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._createDate);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._newWordLearnRecordIdentity);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._planIdentitty);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wordBaseIdentity);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached state manager prepare this object before serialization; a detached
        /// object needs nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }

        /// <summary>
        /// Refreshes the flags from the state manager. A detached object keeps its current flags,
        /// which start at 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((this.OpenAccessEnhancedStateManager == null))
            {
                return;
            }
            else
            {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }

        /// <summary>
        /// Replaces the fields in array order. An invalid number throws partway, leaving the
        /// earlier slots already replaced, and a null array throws before any work.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides the fields in array order, with the same partial-progress behaviour on an
        /// invalid number as ReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Passed to the registry as the CreateInstance delegate so the runtime can build empty
        /// records.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new NewWordLearnRecord();
        }

        /// <summary>
        /// Registers the type once, when the class is first used. Each array index is the slot
        /// number used by the accessors and the switch statements, so reordering entries or
        /// renaming a backing field changes the mapping. The field lookup uses the literal name,
        /// and a renamed field would give GetField a null result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static NewWordLearnRecord()
        {
            NewWordLearnRecord.OpenAccessEnhancedSlotCount = 4;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NewWordLearnRecord).GetField("_createDate", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "CreateDate");
            // The identity entry is the only one registered with the flag pattern true, false,
            // false; the object id methods treat this field as the key.
            fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NewWordLearnRecord).GetField("_newWordLearnRecordIdentity", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "NewWordLearnRecordIdentity");
            fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NewWordLearnRecord).GetField("_planIdentitty", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "PlanIdentitty");
            fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(NewWordLearnRecord).GetField("_wordBaseIdentity", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "WordBaseIdentity");
            // A null base type registers the record with no persistent base class, which is
            // consistent with the inherited field count staying 0.
            System.Type baseClassType = null;
            System.Type oidType = typeof(StringIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(NewWordLearnRecord), oidType, fieldInfos, baseClassType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(NewWordLearnRecord.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Returns 4 + 0 = 4 managed fields, equal to the slot count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return (4 + NewWordLearnRecord.OpenAccessEnhancedInheritedFieldCount);
        }

        /// <summary>
        /// Always throws. The record uses a single-field StringIdentity, so the key moves only the
        /// other way, through CopyKeyFieldsFromObjectId and NewObjectIdInstance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast requires a StringIdentity, and any other id type throws InvalidCastException.
        /// The key is written straight into the field, bypassing the setter, the state manager and
        /// the change event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.StringIdentity key = ((Telerik.OpenAccess.RT.OID.StringIdentity)(id));
            this._newWordLearnRecordIdentity = key.getKey();
        }

        /// <summary>
        /// Builds an id from the current identity field; a null identity yields an id with a null
        /// key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new StringIdentity(typeof(NewWordLearnRecord), this._newWordLearnRecordIdentity);
        }

        /// <summary>
        /// Builds an id from the given string without touching this instance's fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new StringIdentity(typeof(NewWordLearnRecord), idString);
        }

        /// <summary>
        /// The order matters: the state manager must be attached before ReplaceFlags, which does
        /// nothing while none is attached, and the key is copied last from the id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            NewWordLearnRecord result = new NewWordLearnRecord();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the overload above, but leaves the identity unset because no id is given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            NewWordLearnRecord result = new NewWordLearnRecord();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
