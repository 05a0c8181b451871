/*
 * Defines Image, a book image record with an integer id, a remark, a full name and raw byte
 * content, persisted through Telerik OpenAccess. Every public property reads and writes through a
 * static accessor. When a StateManager is attached, the accessor hands the value to it; otherwise
 * it uses the private backing field. The manager moves values in and out by slot number through
 * ReplaceField and ProvideField. The static constructor registers the four slots, an IntIdentity
 * key type and a factory with the OpenAccess registry. The NewInstance overloads attach a manager,
 * load flags and optionally copy the key, in that order.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace KingOfWordMemory.Domain.Book
{
    /// <summary>
    /// Implements PersistenceCapable so the OpenAccess runtime can attach a StateManager, query
    /// lifecycle state and exchange field values by slot. It also implements INotifyPropertyChanged
    /// so bindings see changes made through the properties.
    /// </summary>
    public class Image : INotifyPropertyChanged, PersistenceCapable
    {
        /// <summary>
        /// Backing fields. Their slot numbers are content 0, fullName 1, imageId 2, remark 3, which
        /// is not the order declared here; every accessor, switch and registry entry below uses
        /// that slot order.
        /// </summary>
        int _imageId;
        string _remark;
        string _fullName;
        byte[] _content;

        /// <summary>
        /// Reads go straight to _imageId. A write that equals the current value does nothing: no
        /// state-manager call and no PropertyChanged.
        /// </summary>
        public virtual int ImageId { 
            get {
                return OpenAccessEnhancedGet_imageId(this);
            } 
            set {
                if (OpenAccessEnhancedGet_imageId(this) != value)
                {
                    OpenAccessEnhancedSet_imageId(this, value);
                    OnPropertyChanged("ImageId");
                }
            }
        }
        /// <summary>
        /// Strings are compared by content here, so assigning an equal string neither reaches the
        /// manager nor raises PropertyChanged.
        /// </summary>
        public virtual string Remark { 
            get {
                return OpenAccessEnhancedGet_remark(this);
            } 
            set {
                if (OpenAccessEnhancedGet_remark(this) != value)
                {
                    OpenAccessEnhancedSet_remark(this, value);
                    OnPropertyChanged("Remark");
                }
            }
        }
        public virtual string FullName { 
            get {
                return OpenAccessEnhancedGet_fullName(this);
            } 
            set {
                if (OpenAccessEnhancedGet_fullName(this) != value)
                {
                    OpenAccessEnhancedSet_fullName(this, value);
                    OnPropertyChanged("FullName");
                }
            }
        }
        /// <summary>
        /// For byte[] the inequality is a reference comparison. A new array holding the same bytes
        /// counts as a change and raises PropertyChanged, while editing the current array in place
        /// never passes through this setter.
        /// </summary>
        public virtual byte[] Content { 
            get {
                return OpenAccessEnhancedGet_content(this);
            } 
            set {
                if (OpenAccessEnhancedGet_content(this) != value)
                {
                    OpenAccessEnhancedSet_content(this, value);
                    OnPropertyChanged("Content");
                }
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the property's name when at least one handler is subscribed;
        /// with no subscribers nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }



        /// <summary>
        /// This lifecycle query and the four that follow return false for a detached object, one
        /// with no state manager; otherwise the manager answers for this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// For a detached object this does nothing, so there is nothing to mark and nothing is
        /// recorded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Both this lookup and GetObjectId return null while no state manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if(this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if(this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// When a manager is attached and slot 0 is not yet loaded, the manager supplies the value,
        /// given the current field as a fallback. Otherwise the field is returned as is. Unlike the
        /// string getters, this one does not look at OpenAccessEnhancedFlags first.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static byte[] OpenAccessEnhancedGet_content(Image owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, index))
                    return (byte[])stateManager.GetObjectField(owner, index, owner._content);
            }
            return owner._content;
        }

        /// <summary>
        /// With a manager attached, the old and new arrays are handed to it and _content is not
        /// assigned here. Only a detached object writes the field directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_content(Image owner, byte[] value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._content, value);
                return;
            }
            owner._content = value;
        }

        /// <summary>
        /// The manager is consulted only when OpenAccessEnhancedFlags is positive; a zero or
        /// negative flag value returns _fullName without any load check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_fullName(Image owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._fullName);
                }
            }
            return owner._fullName;
        }

        /// <summary>
        /// The gate here is flags != 0, not &gt; 0 as in the getter, so negative flags still route
        /// the write through the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fullName(Image owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._fullName, value);
                    return;
                }
            }
            owner._fullName = value;
        }

        /// <summary>
        /// The key is read straight from the field, with no load check and no manager call.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_imageId(Image owner)
        {
            return owner._imageId;
        }
        
        /// <summary>
        /// Writes go to the manager whenever one is attached, whatever the flags, passing old and
        /// new values for slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_imageId(Image owner, int value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._imageId, value);
                return;
            }
            owner._imageId = value;
        }
        
        /// <summary>
        /// Same pattern as the full-name getter, for slot 3: the manager is asked only when flags
        /// are positive and the slot is not loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_remark(Image owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, index))
                        return stateManager.GetStringField(owner, index, owner._remark);
                }
            }
            return owner._remark;
        }

        /// <summary>
        /// Mirrors the full-name setter for slot 3, including the != 0 flag gate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_remark(Image owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._remark, value);
                    return;
                }
            }
            owner._remark = value;
        }

        /// <summary>
        /// If a manager is already attached, that manager decides what the replacement is via
        /// ReplacingStateManager. Otherwise the given manager is taken as is, and it may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }
        
        /// <summary>
        /// Converts the absolute field number to a local slot and pulls that slot's value from the
        /// manager into the backing field. For example, fieldNumber 3 minus 0 inherited gives slot
        /// 3, which sets _remark. A manager must be attached, and any number outside 0..3 throws
        /// MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            int index = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            switch (index)
            {
                case 0:
                    this._content = (byte[])this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 1:
                    this._fullName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 2:
                    this._imageId = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 3:
                    this._remark = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The opposite direction to ReplaceField: pushes the current backing-field value of the
        /// slot to the manager. It uses the same slot mapping, needs an attached manager and throws
        /// on the same out-of-range numbers.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            int index = fieldNumber - OpenAccessEnhancedInheritedFieldCount;
            switch (index)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._content);
                    break;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fullName);
                    break;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._imageId);
                    break;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._remark);
                    break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Marked NonSerialized, so a serialized copy arrives with no manager and behaves as
        /// detached, using its backing fields.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Flag value copied from the manager by ReplaceFlags. Only the full-name and remark
        /// accessors test it, so while it is zero they bypass the manager.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Never assigned, so it stays 0 and absolute field numbers equal the local slots 0..3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set to 4 in the static constructor, one per persistent field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// No-op when detached; otherwise the manager prepares this instance before serialization.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces slots one by one in the order given. A number outside 0..3 throws partway
        /// through, leaving the earlier slots already replaced.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; ++i)
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        /// <summary>
        /// Provides slots in array order, with the same partial-progress behaviour on an invalid
        /// number as ReplaceFields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; ++i)
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// Factory handed to the registry so the runtime can create empty instances without
        /// reflection on the constructor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Image();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static Image()
        {
            OpenAccessEnhancedSlotCount = 4;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] enhancedFieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]
				{
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.Book.Image).GetField("_content", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Content"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.Book.Image).GetField("_fullName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "FullName"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.Book.Image).GetField("_imageId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "ImageId"),
                    new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.Book.Image).GetField("_remark", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Remark"),
				};
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::KingOfWordMemory.Domain.Book.Image), typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity), enhancedFieldInfos, null, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new global::System.Type[]
                {
                    typeof(global::KingOfWordMemory.Domain.Book.Image),
                    typeof(global::KingOfWordMemory.Domain.Book.Info),
                    typeof(global::KingOfWordMemory.Domain.Book.Unit),
                    typeof(global::KingOfWordMemory.Domain.Book.UnitWord)
                }
            );
        }

        /// <summary>
        /// With no inherited fields this is 4 + 0 = 4, matching the slot count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Always throws MemberAccessException, because the key is a single int carried by
        /// IntIdentity itself, so no field is copied into an id here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts to IntIdentity, so any other id type throws InvalidCastException. The key is
        /// written directly to _imageId, bypassing the state manager and raising no
        /// PropertyChanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            global::Telerik.OpenAccess.RT.OID.IntIdentity oid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._imageId = oid.getKey();
        }
        
        
        
        /// <summary>
        /// Builds the identity from the current _imageId, so an instance whose ImageId was never
        /// set yields key 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::KingOfWordMemory.Domain.Book.Image), this._imageId);
        }
        
        /// <summary>
        /// Builds the identity from its string form; parsing and rejecting bad input are left to
        /// IntIdentity.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::KingOfWordMemory.Domain.Book.Image), idString);
        }

        /// <summary>
        /// The order matters. The manager is attached first, because ReplaceFlags reads flags only
        /// from an attached manager. The key is copied last, straight into _imageId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            Image result = new Image();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        
        /// <summary>
        /// Same as the other overload but without a key, so ImageId stays 0 until it is assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            Image result = new Image();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
