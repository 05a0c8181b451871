/*
 * Holds one link between a book and a category, keyed by an int, as an object whose four fields a
 * persistence runtime can track. The public properties raise PropertyChanged only on a real
 * change. They read and write through static accessor pairs, which go to the attached state
 * manager when there is one and the flags allow it, and otherwise straight to the backing field.
 * The runtime builds instances through the NewInstance methods, which attach a manager, copy its
 * flags and, in one overload, the key. The static constructor registers the type, its four slots
 * and its factory, and the slot numbers 0 to 3 used there must match every accessor and switch
 * below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace KingOfWordMemory.Domain.Dictionary
{
	/// <summary>
	/// Implements both change notification and the runtime's PersistenceCapable contract, with no
	/// persistent base type, so every slot number below is local to this class.
	/// </summary>
	public class BookCategoryXref : global::System.ComponentModel.INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Properties
		/// <summary>
		/// The four private fields are looked up by name through reflection in the static
		/// constructor. Renaming one without changing the matching string there makes GetField
		/// return null for that slot.
		/// </summary>
		private int _version;
		/// <summary>
		/// The old value is read through the accessor, so the comparison itself may ask the state
		/// manager to load the field; the event fires only after the new value has been handed to
		/// the setter accessor.
		/// </summary>
		public virtual int @Version { get { return @OpenAccessEnhancedGet_version(this); } set {  if(!(@OpenAccessEnhancedGet_version(this) == value)) {  @OpenAccessEnhancedSet_version(this, value); OnPropertyChanged("Version"); }  } }
		private string _categoryIdentity;
		/// <summary>
		/// String != compares by value, so assigning an equal string held in another instance
		/// raises no event, while going from null to "" counts as a change.
		/// </summary>
		public virtual string @CategoryIdentity { get { return @OpenAccessEnhancedGet_categoryIdentity(this); } set {  if(@OpenAccessEnhancedGet_categoryIdentity(this) != value) {  @OpenAccessEnhancedSet_categoryIdentity(this, value); OnPropertyChanged("CategoryIdentity"); }  } }
		private string _bookIdentity;
		public virtual string @BookIdentity { get { return @OpenAccessEnhancedGet_bookIdentity(this); } set {  if(@OpenAccessEnhancedGet_bookIdentity(this) != value) {  @OpenAccessEnhancedSet_bookIdentity(this, value); OnPropertyChanged("BookIdentity"); }  } }
		private int _bookCategoryXrefId;
		/// <summary>
		/// The key's getter, unlike the other three, reads the field directly and never asks the
		/// state manager.
		/// </summary>
		public virtual int @BookCategoryXrefId { get { return @OpenAccessEnhancedGet_bookCategoryXrefId(this); } set {  if(!(@OpenAccessEnhancedGet_bookCategoryXrefId(this) == value)) {  @OpenAccessEnhancedSet_bookCategoryXrefId(this, value); OnPropertyChanged("BookCategoryXrefId"); }  } }
		#endregion

		#region NotifyPropertyChanged
		/// <summary>
		/// Backing delegate for the PropertyChanged event; only the add and remove accessors below
		/// write it.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Lock-free subscribe: take a snapshot, combine, then CompareExchange. If another
			// thread changed the field in between, p differs from q and the loop retries with the
			// newer list, so no concurrent subscription is lost.
			add { System.ComponentModel.PropertyChangedEventHandler p = this._propertyChanged; System.ComponentModel.PropertyChangedEventHandler q; do { q = p; System.ComponentModel.PropertyChangedEventHandler r = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(q, value); p = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, r, q);   } while (!((object)p == (object)q)); }
			// Same retry loop for unsubscribing; removing a handler that was never added leaves
			// the list as it was, because Delegate.Remove then returns its source unchanged.
			remove { System.ComponentModel.PropertyChangedEventHandler p = this._propertyChanged; System.ComponentModel.PropertyChangedEventHandler q; do { q = p; System.ComponentModel.PropertyChangedEventHandler r = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(q, value); p = global::System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, r, q); } while (!((object)p == (object)q)); }
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			// With no subscribers nothing is invoked and no event args object is allocated.
			if(this._propertyChanged != null)
				this._propertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		#region Constructor
		public BookCategoryXref() : base()
		{
		}
		#endregion
		
		#region Persistence Members
		/// <summary>
		/// Marked NonSerialized together with the flags. A serialized copy therefore comes back
		/// with a null manager and flags 0, and all its accessors fall back to the plain fields.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		/// <summary>
		/// Set to 4 in the static constructor. The inherited count below is never assigned in this
		/// class, so it stays 0 and each "n + OpenAccessEnhancedInheritedFieldCount" is just n.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Each of these state queries returns false, or null for the two getters, while no manager
		/// is attached, as for an object made with new and not yet handed to the runtime.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent() { if(global::System.Object.ReferenceEquals(this.OpenAccessEnhancedStateManager, null)) return false; else return this.OpenAccessEnhancedStateManager.IsPersistent(this); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional() { if(global::System.Object.ReferenceEquals(this.OpenAccessEnhancedStateManager, null)) return false; else return this.OpenAccessEnhancedStateManager.IsTransactional(this); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew() { if(global::System.Object.ReferenceEquals(this.OpenAccessEnhancedStateManager, null)) return false; else return this.OpenAccessEnhancedStateManager.IsNew(this); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName) { if(global::System.Object.ReferenceEquals(this.OpenAccessEnhancedStateManager, null)) return false; else return this.OpenAccessEnhancedStateManager.IsDirty(this, (fieldName)); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted() { if(global::System.Object.ReferenceEquals(this.OpenAccessEnhancedStateManager, null)) return false; else return this.OpenAccessEnhancedStateManager.IsDeleted(this); }
		/// <summary>
		/// Without a manager this returns and marks nothing.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName) { if(global::System.Object.ReferenceEquals(this.OpenAccessEnhancedStateManager, null)) return; this.OpenAccessEnhancedStateManager.MakeDirty(this, (fieldName)); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() { if(global::System.Object.ReferenceEquals(this.OpenAccessEnhancedStateManager, null)) return null; else return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this); }
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() { if(global::System.Object.ReferenceEquals(this.OpenAccessEnhancedStateManager, null)) return null; else return this.OpenAccessEnhancedStateManager.GetObjectId(this); }

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_bookCategoryXrefId(BookCategoryXref owner)
		{
			return owner._bookCategoryXrefId;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bookCategoryXrefId(BookCategoryXref owner, int value)
		{
			// Unlike the other setters, this one ignores the flags: any attached manager receives
			// the change for slot 0, and the field is written directly only when none is attached.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (!(global::System.Object.ReferenceEquals(sm, null)))
			{
				sm.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._bookCategoryXrefId, value);
			}
			else
			{
				owner._bookCategoryXrefId = value;
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_bookIdentity(BookCategoryXref owner)
		{
			// The manager is consulted only when the flags are positive, a manager is attached and
			// slot 1 is not loaded; the current field value is passed along. For example, with
			// flags 0 or -1 the field is returned directly.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (!(global::System.Object.ReferenceEquals(sm, null)))
				{
					int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetStringField(owner, slot, owner._bookIdentity);
				}
			}
			return owner._bookIdentity;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bookIdentity(BookCategoryXref owner, string value)
		{
			// The setter tests != 0 where the getter tests > 0. With flags -1, for example, a
			// write goes to the manager while a read returns the field directly. After handing the
			// value to the manager it returns without assigning the field here.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (!(global::System.Object.ReferenceEquals(sm, null)))
				{
					sm.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._bookIdentity, value);
					return;
				}
			}
			owner._bookIdentity = value;
		}
		/// <summary>
		/// Same lazy-read pattern as the book identity getter, on slot 2.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_categoryIdentity(BookCategoryXref owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (!(global::System.Object.ReferenceEquals(sm, null)))
				{
					int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetStringField(owner, slot, owner._categoryIdentity);
				}
			}
			return owner._categoryIdentity;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_categoryIdentity(BookCategoryXref owner, string value)
		{
			// Same write routing as the book identity setter, on slot 2.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (!(global::System.Object.ReferenceEquals(sm, null)))
				{
					sm.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._categoryIdentity, value);
					return;
				}
			}
			owner._categoryIdentity = value;
		}
		/// <summary>
		/// Int counterpart of the string getters, on slot 3, using GetField&lt;int&gt; instead of
		/// GetStringField.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_version(BookCategoryXref owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (!(global::System.Object.ReferenceEquals(sm, null)))
				{
					int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, slot))
						return sm.GetField<int>(owner, slot, owner._version);
				}
			}
			return owner._version;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_version(BookCategoryXref owner, int value)
		{
			// Int counterpart of the string setters, on slot 3.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (!(global::System.Object.ReferenceEquals(sm, null)))
				{
					sm.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._version, value);
					return;
				}
			}
			owner._version = value;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// When a manager is already attached, it receives the proposed manager and returns the
			// one that gets stored. The argument is stored as is only when none was attached.
			if (!global::System.Object.ReferenceEquals(OpenAccessEnhancedStateManager, null)) this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else this.OpenAccessEnhancedStateManager = stateManager;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Maps the runtime's field number to a local slot; with the inherited count at 0,
			// field number 2 lands on case 2 and fills _categoryIdentity. Any other number, such
			// as 4 or -1, throws MemberAccessException, whose message always says slot=-1 whatever
			// number was passed.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Fields are assigned directly, bypassing the property setters, so values
					// loaded by the manager raise no PropertyChanged.
					this._bookCategoryXrefId = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 1:
					this._bookIdentity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 2:
					this._categoryIdentity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				case 3:
					this._version = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				default:
					throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			// The reverse of ReplaceField: hands the current raw field values to the manager, with
			// the same slot mapping and the same exception for unknown numbers.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._bookCategoryXrefId);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bookIdentity);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._categoryIdentity);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._version);
					break;
				default:
					throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// With no manager there is nothing to prepare, so serializing a detached object skips
			// this step.
			if (global::System.Object.ReferenceEquals(OpenAccessEnhancedStateManager, null)) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (global::System.Object.ReferenceEquals(OpenAccessEnhancedStateManager, null)) return;
			// Returns early without a manager, so the flags keep their previous value, 0 for a new
			// object. A manager must therefore be attached before this call.
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			// A null array throws NullReferenceException and an empty one does nothing. An invalid
			// number throws partway through, leaving the fields before it already replaced.
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Factory passed to the registry so the runtime can create instances without
			// reflection on the constructor.
			return new BookCategoryXref();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static BookCategoryXref()
		{
			// The slot count, the array length here and the 4 in
			// OpenAccessEnhancedGetManagedFieldCount must stay equal to the number of cases in
			// both switches.
			OpenAccessEnhancedSlotCount = 4;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
			// Array index equals slot number. Only the key field gets true as the first flag, the
			// other three share false, true, false, and the last argument is the property name.
			fieldInfos[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.Dictionary.BookCategoryXref).GetField("_bookCategoryXrefId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "BookCategoryXrefId");
			fieldInfos[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.Dictionary.BookCategoryXref).GetField("_bookIdentity", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "BookIdentity");
			fieldInfos[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.Dictionary.BookCategoryXref).GetField("_categoryIdentity", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "CategoryIdentity");
			fieldInfos[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.Dictionary.BookCategoryXref).GetField("_version", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Version");
			// A null base type and IntIdentity as the id class register this as a root type with a
			// single int key.
			global::System.Type baseType = null;
			global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::KingOfWordMemory.Domain.Dictionary.BookCategoryXref), idType, fieldInfos, baseType, OpenAccessEnhancedCreateInstance);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// 4 + 0 gives 4, matching slots 0 to 3.
			return 4 + OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Always throws; the key leaves the object only by way of
			// OpenAccessEnhancedNewObjectIdInstance.
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// The cast throws InvalidCastException for any id that is not an IntIdentity. The key
			// is written to the field directly, with no manager call and no event.
			global::Telerik.OpenAccess.RT.OID.IntIdentity sid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._bookCategoryXrefId = sid.getKey();
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Builds the id from the current key, so an object whose key was never set yields an
			// id with key 0.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::KingOfWordMemory.Domain.Dictionary.BookCategoryXref), this._bookCategoryXrefId);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Builds the id from its string form and leaves reading that string to IntIdentity;
			// the object's own fields are not used.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::KingOfWordMemory.Domain.Dictionary.BookCategoryXref), idString);
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			// Order matters: the manager must be attached first because
			// OpenAccessEnhancedReplaceFlags returns early without one, and the key is copied
			// last, straight into the field.
			BookCategoryXref instance = new BookCategoryXref();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return instance;
		}
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above but without an id, so the key stays 0 until it is set or
			// loaded.
			BookCategoryXref instance = new BookCategoryXref();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}
		#endregion
	}
}
