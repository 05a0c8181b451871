/*
 * A persisted record that links a status code to a word-base identity under a string key, usable
 * both as a plain object and as one tracked by a Telerik OpenAccess state manager. Each public
 * property routes through a static accessor pair, which reads or writes the private field directly
 * while the object is detached and defers to the attached state manager otherwise. The change
 * event fires only when a setter sees a different value. The static constructor registers the
 * three fields with the persistence registry in slot order: key, status, identity. Replace and
 * Provide methods let the state manager move values in and out by those slot numbers.
 */
namespace KingOfWordMemory.Domain.UserHistory
{
    using System.ComponentModel;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Holds its three values in private fields, but while a state manager is attached, reads and
    /// writes may be served or stored by that manager instead.
    /// </summary>
    public class SmartEvaluationResult : INotifyPropertyChanged, PersistenceCapable
    {
        private int _status;
        private string _wordBaseIdentity;
        private string _smartEvaluationResultId;

        /// <summary>
        /// The setter compares against the getter's result, so on an attached object whose field is
        /// not loaded, the comparison itself can fetch the value first.
        /// </summary>
        public virtual int Status
        {
            get
            {
                return OpenAccessEnhancedGet_status(this);
            }

            set
            {
                // Assigning the value already held raises no PropertyChanged event and makes no
                // call into the state manager.
                if (OpenAccessEnhancedGet_status(this) != value)
                {
                    OpenAccessEnhancedSet_status(this, value);
                    this.OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Strings are compared by value, so assigning an equal but separate string instance counts
        /// as no change and raises nothing.
        /// </summary>
        public virtual string WordBaseIdentity
        {
            get
            {
                return OpenAccessEnhancedGet_wordBaseIdentity(this);
            }

            set
            {
                if (OpenAccessEnhancedGet_wordBaseIdentity(this) != value)
                {
                    OpenAccessEnhancedSet_wordBaseIdentity(this, value);
                    this.OnPropertyChanged("WordBaseIdentity");
                }
            }
        }

        /// <summary>
        /// The key is read straight from its field, with no loaded check, unlike the other two
        /// properties.
        /// </summary>
        public virtual string SmartEvaluationResultId
        {
            get
            {
                return OpenAccessEnhancedGet_smartEvaluationResultId(this);
            }

            set
            {
                if (OpenAccessEnhancedGet_smartEvaluationResultId(this) != value)
                {
                    OpenAccessEnhancedSet_smartEvaluationResultId(this, value);
                    this.OnPropertyChanged("SmartEvaluationResultId");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised only from the three setters after a real change, so listeners never see the event
        /// for a repeated assignment.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This and the checks below all report false, or null, when no state manager is attached,
        /// so an object made with new and never attached reads as not persistent, not new, not
        /// dirty and not deleted.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// On a detached object this does nothing, so no change is recorded for it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object, so callers must handle that before using the result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Unlike the other getters, this one never consults the state manager, because the key is
        /// copied into the field by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_smartEvaluationResultId(SmartEvaluationResult owner)
        {
            return owner._smartEvaluationResultId;
        }

        /// <summary>
        /// Here the flags are not checked: any attached state manager takes the write, and the
        /// field is only assigned directly when the object is detached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_smartEvaluationResultId(SmartEvaluationResult owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Slot 0 is the key, the same number handled by case 0 in the replace and provide
                // switches.
                stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._smartEvaluationResultId, value);
                return;
            }
            owner._smartEvaluationResultId = value;
        }

        /// <summary>
        /// The state manager is asked only when the flags are positive, a manager is attached and
        /// slot 1 is not loaded; in every other case the field value is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_status(SmartEvaluationResult owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        // The current field value is passed along with the slot number, and the
                        // manager's result is returned in place of it.
                        return (stateManager.GetField<int>(owner, fieldNo, owner._status));
                    }
                }
            }
            return owner._status;
        }

        /// <summary>
        /// The setter takes the managed path when the flags are nonzero, whereas the getter
        /// requires them to be positive, so a negative flag value routes writes through the manager
        /// but reads to the field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_status(SmartEvaluationResult owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Old and new values both go to the state manager, and the field is not
                    // assigned on this path; storing it is left to the manager.
                    stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._status, value);
                    return;
                }
            }
            owner._status = value;
        }

        /// <summary>
        /// Same three-step test as the status getter, for slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_wordBaseIdentity(SmartEvaluationResult owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNo))
                    {
                        return (stateManager.GetStringField(owner, fieldNo, owner._wordBaseIdentity));
                    }
                }
            }
            return owner._wordBaseIdentity;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_wordBaseIdentity(SmartEvaluationResult owner, string value)
        {
            // As with status, any nonzero flags plus an attached manager send the write to the
            // manager; otherwise the field takes the value at once.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._wordBaseIdentity, value);
                    return;
                }
            }
            owner._wordBaseIdentity = value;
        }

        /// <summary>
        /// An attached manager decides which manager comes next, through ReplacingStateManager;
        /// only a detached object takes the argument as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        #pragma warning disable 1591
        /// <summary>
        /// Never assigned in this class, so it stays zero and the slot numbers used here are 0, 1
        /// and 2 with no offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Excluded from serialization, so a serialized and restored copy comes back detached and
        /// uses plain field access.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized()]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Also excluded from serialization, so after a restore it is zero and every accessor takes
        /// the plain field path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.NonSerialized()]
        protected short OpenAccessEnhancedFlags;
        #pragma warning restore 1591

        /// <summary>
        /// Loads one field from the state manager by absolute slot number; for example, fieldNumber
        /// 2 minus an inherited count of 0 selects case 2 and sets the word-base identity.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // This assumes a state manager is attached; each case dereferences it without a null
            // check.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0:
                this._smartEvaluationResultId = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
            case 1:
                this._status = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                break;
            case 2:
                this._wordBaseIdentity = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                break;
            default:
                // Any slot outside 0 to 2 ends here, including negative numbers.
                throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField: it hands the current field value for the
        /// given slot to the state manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
            case 0:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._smartEvaluationResultId);
                break;
            case 1:
                this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._status);
                break;
            case 2:
                this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wordBaseIdentity);
                break;
            default:
                throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached manager act before the object is serialized; a detached object is left
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// A detached object keeps its existing flags, which stay zero unless a manager set them
        /// earlier.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Slots are replaced in array order; an empty array does nothing, and a bad slot throws
        /// partway, after the earlier slots have already been replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            int num = 0;
            for (; num < fieldNumbers.Length; num++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[num]);
            }
        }

        /// <summary>
        /// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but values flow out
        /// to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            int num = 0;
            for (; num < fieldNumbers.Length; num++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[num]);
            }
        }

        #pragma warning disable 1591
        /// <summary>
        /// Factory passed to the registry at registration, which gives it a way to build an empty
        /// instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new SmartEvaluationResult();
        }

        /// <summary>
        /// Matches the three slots listed in the static constructor and in
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 3;
        #pragma warning restore 1591

        /// <summary>
        /// Runs once before first use of the type, so the registration is in place before any
        /// instance can be tracked.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static SmartEvaluationResult()
        {
            // Array positions must match the slot numbers used by the switches: 0 key, 1 status, 2
            // word-base identity.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldTable = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[3];
            // The key field's entry carries a different flag combination from the two data fields
            // below.
            fieldTable[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SmartEvaluationResult).GetField("_smartEvaluationResultId", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), true, false, false, "SmartEvaluationResultId");
            fieldTable[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SmartEvaluationResult).GetField("_status", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "Status");
            fieldTable[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(SmartEvaluationResult).GetField("_wordBaseIdentity", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic), false, true, false, "WordBaseIdentity");
            // No base type is registered, which is consistent with the inherited field count
            // staying zero.
            System.Type baseType = null;
            // The identity type is a single string, so the whole key is the one
            // SmartEvaluationResultId field.
            System.Type idType = typeof(Telerik.OpenAccess.RT.OID.StringIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SmartEvaluationResult), idType, fieldTable, baseType, SmartEvaluationResult.OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// With no inherited fields this returns 3 + 0 = 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws; for this single-string key, identities are built from the field by
        /// OpenAccessEnhancedNewObjectIdInstance instead of having key fields copied into them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException if the id is not a StringIdentity; the key is
            // then written straight to the field, bypassing the state manager.
            Telerik.OpenAccess.RT.OID.StringIdentity oid = ((Telerik.OpenAccess.RT.OID.StringIdentity)(id));
            // Id copy
            this._smartEvaluationResultId = oid.getKey();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Built from the key field as it stands, which may be null if no key was ever
            // assigned.
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(SmartEvaluationResult), _smartEvaluationResultId);
        }

        /// <summary>
        /// Wraps the given string without looking at this instance's own key.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.StringIdentity(typeof(SmartEvaluationResult), idString);
        }

        /// <summary>
        /// Order matters: the manager is attached first, because OpenAccessEnhancedReplaceFlags
        /// returns early on a detached object; then the flags are read, and the key is copied from
        /// the id last.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            SmartEvaluationResult result = new SmartEvaluationResult();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same attach-then-flags sequence as the overload above, but the key field is left unset.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            SmartEvaluationResult result = new SmartEvaluationResult();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
