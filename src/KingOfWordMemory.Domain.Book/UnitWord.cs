/*
 * Stores six persistent values (an integer key, a unit id, two strings, an order number and a
 * version) in a class that Telerik OpenAccess can track. Each public property reads and writes
 * through a static get/set pair. Once a state manager is attached and the flags are set, that pair
 * routes access through the manager; otherwise it uses the private backing field. Setters raise
 * PropertyChanged only when the value really changes. The static constructor registers the backing
 * fields under slot numbers. The accessors and the ReplaceField/ProvideField switches use those
 * same numbers, so all three must agree. To materialise an object, the runtime creates an
 * instance, attaches a manager, takes its flags and copies the key from an IntIdentity.
 */
namespace KingOfWordMemory.Domain.Book
{
	using System;


	

	public class UnitWord : global::System.ComponentModel.INotifyPropertyChanged , global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{

		/// <summary>
		/// Null until a manager is attached, and every helper below treats null as a detached
		/// object. Because the field is NonSerialized, a deserialized copy starts detached.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Filled by OpenAccessEnhancedReplaceFlags. Getters consult the manager only when this is
		/// positive, and setters whenever it is nonzero. At 0, which is the default and the value
		/// after deserialization, every access goes straight to the backing fields.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;



		/// <summary>
		/// Integer key of the object: it is the value wrapped in and taken from IntIdentity, and
		/// its getter never consults the state manager.
		/// </summary>
		private int _unitWordId;

		/// <summary>
		/// A field's slot number is its index in the static constructor's array, which lists the
		/// fields alphabetically (_encryptKey 0, _orderNumber 1, _unitId 2, _unitWordId 3, _version
		/// 4, _wordName 5), not in declaration order.
		/// </summary>
		private int _unitId;
		private string _wordName;
		private string _encryptKey;
		private int _orderNumber;
		private int _version;

		/// <summary>
		/// The setter compares with the current value first, so assigning the same key neither
		/// reaches the state manager nor raises an event. Assigning 5 over 3 goes through
		/// OpenAccessEnhancedSet_unitWordId and then notifies with "UnitWordId".
		/// </summary>
		public virtual int UnitWordId
		{
			get
			{
				return OpenAccessEnhancedGet_unitWordId(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_unitWordId(this) != value)
				{
					OpenAccessEnhancedSet_unitWordId(this, value);
					OnPropertyChanged("UnitWordId");
				}
			}
		}

		/// <summary>
		/// Every other property follows the same pattern: read through its static getter, and write
		/// and notify only when the new value differs.
		/// </summary>
		public virtual int UnitId
		{
			get
			{
				return OpenAccessEnhancedGet_unitId(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_unitId(this) != value)
				{
					OpenAccessEnhancedSet_unitId(this, value);
					OnPropertyChanged("UnitId");
				}
			}
		}

		/// <summary>
		/// The != operator compares strings by value, so assigning an equal but distinct string
		/// raises no event. Reading may first fetch the value through the state manager.
		/// </summary>
		public virtual string WordName
		{
			get
			{
				return OpenAccessEnhancedGet_wordName(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_wordName(this) != value)
				{
					OpenAccessEnhancedSet_wordName(this, value);
					OnPropertyChanged("WordName");
				}
			}
		}

		public virtual string EncryptKey
		{
			get
			{
				return OpenAccessEnhancedGet_encryptKey(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_encryptKey(this) != value)
				{
					OpenAccessEnhancedSet_encryptKey(this, value);
					OnPropertyChanged("EncryptKey");
				}
			}
		}

		public virtual int OrderNumber
		{
			get
			{
				return OpenAccessEnhancedGet_orderNumber(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_orderNumber(this) != value)
				{
					OpenAccessEnhancedSet_orderNumber(this, value);
					OnPropertyChanged("OrderNumber");
				}
			}
		}

		public virtual int Version
		{
			get
			{
				return OpenAccessEnhancedGet_version(this);
			}
			set
			{
				if (OpenAccessEnhancedGet_version(this) != value)
				{
					OpenAccessEnhancedSet_version(this, value);
					OnPropertyChanged("Version");
				}
			}
		}

		/// <summary>
		/// Delegate chain behind PropertyChanged, changed only by the compare-and-swap loops in the
		/// event accessors.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			// Builds a combined delegate from the last chain seen and installs it only if the
			// field still holds that chain. If another thread changed the field meanwhile,
			// CompareExchange returns the newer chain and the loop retries with it, so concurrent
			// subscriptions are not lost.
			add
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler knownHandler;
				do
				{
					knownHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler value2;
					value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(knownHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, value2, knownHandler);
				} while ((object)handler != knownHandler);
			}
			// Same retry loop, using Delegate.Remove. Removing a handler that was never added
			// leaves the chain as it was.
			remove
			{
				System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
				System.ComponentModel.PropertyChangedEventHandler knownHandler;
				do
				{
					knownHandler = handler;
					System.ComponentModel.PropertyChangedEventHandler value2;
					value2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(knownHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, value2, knownHandler);
				} while ((object)handler != knownHandler);
			}
		}

		/// <summary>
		/// Called after the new value is stored, so handlers read the updated property. Nothing
		/// happens while no handler is subscribed.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this._propertyChanged != null)
			{
				this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// While no manager is attached, these state queries return false and the lookups return
		/// null. An object created with new therefore reports itself as not persistent, not new and
		/// not dirty.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return false;
			}
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Marks a field changed only through an attached manager; on a detached object the call is
		/// silently ignored.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return;
			}
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			{
				return null;
			}
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Uses slot 0 (0 plus the inherited count). It asks the manager for the value, passing the
		/// current backing value, only when the flags are positive, a manager is attached and the
		/// manager reports the slot as not loaded. In every other case it returns the backing
		/// field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_encryptKey(UnitWord owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					if (!replacingHandler.IsLoaded(owner, fieldNo))
						return replacingHandler.GetStringField(owner, fieldNo, owner._encryptKey)	;
				}
			}
			return owner._encryptKey;
		}

		/// <summary>
		/// With nonzero flags and an attached manager, the old and new values go to SetStringField
		/// and the method returns without writing the backing field itself. Otherwise the value is
		/// stored directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_encryptKey(UnitWord owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					replacingHandler.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._encryptKey, value);
					return;
				}
			}
			owner._encryptKey = value;
		}

		/// <summary>
		/// Same rule as the string getter, for slot 1, through the generic int overload. A negative
		/// flags value skips the manager here while the matching setter still routes through it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_orderNumber(UnitWord owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
					if (!replacingHandler.IsLoaded(owner, fieldNo))
						return replacingHandler.GetField<int>(owner, fieldNo, owner._orderNumber)	;
				}
			}
			return owner._orderNumber;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_orderNumber(UnitWord owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					replacingHandler.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._orderNumber, value);
					return;
				}
			}
			owner._orderNumber = value;
		}

		/// <summary>
		/// Slot 2 must match fieldInfo[2] and case 2 in both switches, or the manager would load
		/// and store the wrong member.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_unitId(UnitWord owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!replacingHandler.IsLoaded(owner, fieldNo))
						return replacingHandler.GetField<int>(owner, fieldNo, owner._unitId)	;
				}
			}
			return owner._unitId;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_unitId(UnitWord owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					replacingHandler.SetField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._unitId, value);
					return;
				}
			}
			owner._unitId = value;
		}

		/// <summary>
		/// Always returns the backing field, which OpenAccessEnhancedCopyKeyFieldsFromObjectId
		/// fills from the object id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_unitWordId(UnitWord owner)
		{
			return owner._unitWordId;
		}

		/// <summary>
		/// Unlike the other setters, this ignores the flags. Whenever a manager is attached the
		/// change goes to slot 3 through SetField, and only a detached object stores it directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_unitWordId(UnitWord owner, int value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
			if (replacingHandler != null)
			{
				replacingHandler.SetField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._unitWordId, value);
				return;
			}
			owner._unitWordId = value;
		}

		/// <summary>
		/// Slot 4, with the same load-on-read rule as the other int getters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_version(UnitWord owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					int fieldNo = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!replacingHandler.IsLoaded(owner, fieldNo))
						return replacingHandler.GetField<int>(owner, fieldNo, owner._version)	;
				}
			}
			return owner._version;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_version(UnitWord owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					replacingHandler.SetField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._version, value);
					return;
				}
			}
			owner._version = value;
		}

		/// <summary>
		/// Slot 5, handled like EncryptKey through the string overloads.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_wordName(UnitWord owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!replacingHandler.IsLoaded(owner, fieldNo))
						return replacingHandler.GetStringField(owner, fieldNo, owner._wordName)	;
				}
			}
			return owner._wordName;
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_wordName(UnitWord owner, string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager replacingHandler = owner.OpenAccessEnhancedStateManager;
				if (replacingHandler != null)
				{
					replacingHandler.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._wordName, value);
					return;
				}
			}
			owner._wordName = value;
		}

		/// <summary>
		/// If a manager is already attached, it chooses the replacement through
		/// ReplacingStateManager and that result is kept. Only on a detached object is the argument
		/// stored as given.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
			this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
			this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Pulls one value from the manager into a backing field. Subtracting the inherited count
		/// turns the absolute number into a local slot, so field 4 becomes case 4 and fills
		/// _version. Any result outside 0 to 5 throws MemberAccessException. The backing field is
		/// written directly, so no PropertyChanged is raised, and a manager must already be
		/// attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
			this._encryptKey = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			case 1:
			this._orderNumber = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
			case 2:
			this._unitId = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
			case 3:
			this._unitWordId = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
			case 4:
			this._version = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				break;
			case 5:
			this._wordName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				break;
			default:
			throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse direction: hands one current backing value to the manager, using the same
		/// slot mapping and the same exception for unknown slots.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
			this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._encryptKey);
				break;
			case 1:
			this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._orderNumber);
				break;
			case 2:
			this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._unitId);
				break;
			case 3:
			this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._unitWordId);
				break;
			case 4:
			this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._version);
				break;
			case 5:
			this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._wordName);
				break;
			default:
			throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Lets an attached manager prepare the object before serialization; a detached object
		/// skips the call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// With no manager attached the current flags stay as they are, so a manager must be
		/// attached before this is called.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
			return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Processes the numbers in array order. If one number is invalid, the fields before it
		/// have already been replaced when the exception propagates. A null array throws before any
		/// field changes.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Same order and partial-work rule as OpenAccessEnhancedReplaceFields, in the provide
		/// direction.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Passed as a delegate to RegisterType in the static constructor; it returns a plain
		/// detached object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new UnitWord();
		}

		/// <summary>
		/// Runs once before the type is first used. It registers six entries, each pairing a
		/// private field found by reflection with its property name, along with the IntIdentity key
		/// type, no base class and the factory above. Renaming a backing field without changing its
		/// GetField string would make GetField return null for that entry.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static UnitWord()
		{
			// Must equal the array length and the 6 in OpenAccessEnhancedGetManagedFieldCount.
			OpenAccessEnhancedSlotCount = 6;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			fieldInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UnitWord).GetField("_encryptKey", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "EncryptKey");
			fieldInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UnitWord).GetField("_orderNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "OrderNumber");
			fieldInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UnitWord).GetField("_unitId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UnitId");
			// The key field is the only entry whose flag pattern is true, false, false; every
			// other entry uses false, true, false.
			fieldInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UnitWord).GetField("_unitWordId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "UnitWordId");
			fieldInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UnitWord).GetField("_version", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Version");
			fieldInfo[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(UnitWord).GetField("_wordName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "WordName");
			// A single-int identity fits the one key field, _unitWordId, which the object id
			// methods below read and write.
			global::System.Type idClass = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::System.Type baseClass = null;
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(UnitWord), idClass, fieldInfo, baseClass, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// Local slots plus the inherited count, so 6 + 0 = 6 here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 6 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws. The key only moves the other way, from an IntIdentity into the object.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// The cast means any other id type throws InvalidCastException, and a null id fails at
		/// getKey. The key goes straight into the backing field, bypassing the setter, the manager
		/// and PropertyChanged.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			global::Telerik.OpenAccess.RT.OID.IntIdentity singleFieldId = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._unitWordId = singleFieldId.getKey();
		}

		/// <summary>
		/// Wraps the current key, which is 0 on an instance whose key was never set.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(UnitWord), this._unitWordId);
		}

		/// <summary>
		/// Builds the identity from its string form rather than from the backing field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(UnitWord), idString);
		}

		/// <summary>
		/// Creates a runtime instance in a fixed order. It attaches the manager first, because
		/// ReplaceFlags does nothing without one, then takes the flags, then copies the key from
		/// the id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			UnitWord result = new UnitWord();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same as the overload above but without an id, so the key stays at 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			UnitWord result = new UnitWord();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}

		/// <summary>
		/// No code here assigns this field, so it keeps its default of 0 and every absolute field
		/// number equals its local slot.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Set once in the static constructor to the number of registered fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
	}
}
