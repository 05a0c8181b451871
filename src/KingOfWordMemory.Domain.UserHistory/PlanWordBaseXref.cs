/*
 * Stores one record with two string references, a learned flag and a string key, and plugs it into
 * Telerik OpenAccess through the PersistenceCapable contract. Each public property goes through a
 * static Get/Set accessor. That accessor goes to the attached state manager when one is present
 * and the flags allow, and otherwise reads or writes the private backing field directly. The state
 * manager moves values into and out of the backing fields by slot number through ReplaceField and
 * ProvideField. The static constructor registers the four slots, the StringIdentity key type and a
 * factory, and NewInstance builds attached objects in a fixed order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess.SPI.dataobjects;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.Metadata;
namespace KingOfWordMemory.Domain.UserHistory {
	public class PlanWordBaseXref:  	INotifyPropertyChanged
	, PersistenceCapable {
		/// <summary>
		/// Slot 3 in the metadata table and in every slot switch below.
		/// </summary>
		private string _wordBaseIdentity;
		public virtual string WordBaseIdentity{
			get  {
				return OpenAccessEnhancedGet_wordBaseIdentity(this);
			}
			 // The getter runs first, so with a state manager attached, comparing can itself fetch
			 // the current value. String != compares by value, so assigning an equal string writes
			 // nothing and raises no PropertyChanged.
			 set {
				if(OpenAccessEnhancedGet_wordBaseIdentity(this) != value) {
					OpenAccessEnhancedSet_wordBaseIdentity(this, value);
					OnPropertyChanged("WordBaseIdentity"); 
				}
			}
		}
		/// <summary>
		/// Slot 1; its accessors follow the same flag rules as WordBaseIdentity.
		/// </summary>
		private string _planIdentity;
		public virtual string PlanIdentity{
			get  {
				return OpenAccessEnhancedGet_planIdentity(this);
			}
			 set {
				if(OpenAccessEnhancedGet_planIdentity(this) != value) {
					OpenAccessEnhancedSet_planIdentity(this, value);
					OnPropertyChanged("PlanIdentity"); 
				}
			}
		}
		/// <summary>
		/// Slot 2 and the object key: NewObjectIdInstance builds the StringIdentity from this
		/// field, and CopyKeyFieldsFromObjectId fills it.
		/// </summary>
		private string _planWordBaseXrefIdentity;
		public virtual string PlanWordBaseXrefIdentity{
			get  {
				return OpenAccessEnhancedGet_planWordBaseXrefIdentity(this);
			}
			 // Unlike the other properties, the getter here never consults the state manager, so
			 // the comparison always uses the raw backing field.
			 set {
				if(OpenAccessEnhancedGet_planWordBaseXrefIdentity(this) != value) {
					OpenAccessEnhancedSet_planWordBaseXrefIdentity(this, value);
					OnPropertyChanged("PlanWordBaseXrefIdentity"); 
				}
			}
		}
		/// <summary>
		/// Slot 0; a bool compared with != is a plain value check, so only a true/false flip
		/// notifies.
		/// </summary>
		private bool _isLearned;
		public virtual bool IsLearned{
			get  {
				return OpenAccessEnhancedGet_isLearned(this);
			}
			 set {
				if(OpenAccessEnhancedGet_isLearned(this) != value) {
					OpenAccessEnhancedSet_isLearned(this, value);
					OnPropertyChanged("IsLearned"); 
				}
			}
		}
		#region INotifyPropertyChanged Members
		/// <summary>
		/// Backing delegate for PropertyChanged; only the add and remove accessors below replace
		/// it, and they do so atomically.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		 public event PropertyChangedEventHandler PropertyChanged { 
			add { 
				PropertyChangedEventHandler handler1 = this._propertyChanged;
				PropertyChangedEventHandler handler2; 
				// Lock-free update: a new combined delegate is built from the snapshot, and
				// CompareExchange installs it only if the field still holds that snapshot. If
				// another thread changed it meanwhile, the loop retries with the value it saw, so
				// no subscription is lost.
				do 
				{ 
					handler2 = handler1; 
					PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value); 
					handler1 = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2); 
				} while (handler1 != handler2); 
			}
			 remove { 
				PropertyChangedEventHandler handler1 = this._propertyChanged;
				PropertyChangedEventHandler handler2; 
				// Same compare-and-retry loop as add. Removing a handler that was never added
				// leaves the delegate unchanged, and the loop exits on its first pass.
				do 
				{ 
					handler2 = handler1; 
					PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value); 
					handler1 = System.Threading.Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, handler3, handler2); 
				} while (handler1 != handler2); 
			}
		}
		/// <summary>
		/// Called by each property setter only after a value has actually changed; nothing is
		/// raised when there are no subscribers.
		/// </summary>
		virtual protected void OnPropertyChanged(string propertyName)	{
			if(null != _propertyChanged) {
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		/// <summary>
		/// Never assigned, so it stays 0, and the registration passes a null base type. Every slot
		/// number therefore equals the local index: fieldNumber 3 maps to case 3,
		/// _wordBaseIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent(){
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional(){
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew(){
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName){
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted(){
			if(OpenAccessEnhancedStateManager == null)
				return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName){
			if(OpenAccessEnhancedStateManager == null)
				return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager(){
			if(OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public IObjectId OpenAccessEnhancedGetObjectId(){
			if(OpenAccessEnhancedStateManager == null)
				return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public bool OpenAccessEnhancedGet_isLearned(PlanWordBaseXref owner){
			if(owner.OpenAccessEnhancedFlags > 0){
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null){
					// Slot index for IsLearned: 0 plus the inherited count, so 0.
					int i = (0 +OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, i))
						return sm.GetField<bool>(owner, i, owner._isLearned);
				}
			}
			return owner._isLearned;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_isLearned(PlanWordBaseXref owner, bool value){
			// The setter tests Flags != 0, while the getter tests > 0, so negative flags still
			// route writes through the state manager but let reads use the field directly.
			if(owner.OpenAccessEnhancedFlags != 0){
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null){
					// With a state manager attached, the write goes through SetField and returns
					// without touching _isLearned itself, so the old and new values are both
					// passed.
					sm.SetField<bool>(owner, (0 +OpenAccessEnhancedInheritedFieldCount), owner._isLearned, value);
					return;
				}
			}
			owner._isLearned = value;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public string OpenAccessEnhancedGet_planIdentity(PlanWordBaseXref owner){
			if(owner.OpenAccessEnhancedFlags > 0){
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null){
					int i = (1 +OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, i))
						return sm.GetStringField(owner, i, owner._planIdentity);
				}
			}
			return owner._planIdentity;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_planIdentity(PlanWordBaseXref owner, string value){
			if(owner.OpenAccessEnhancedFlags != 0){
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null){
					sm.SetStringField(owner, (1 +OpenAccessEnhancedInheritedFieldCount), owner._planIdentity, value);
					return;
				}
			}
			owner._planIdentity = value;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public string OpenAccessEnhancedGet_planWordBaseXrefIdentity(PlanWordBaseXref owner){
			return owner._planWordBaseXrefIdentity;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_planWordBaseXrefIdentity(PlanWordBaseXref owner, string value){
			// Key writes ignore the flags: any attached state manager receives the change at slot
			// 2, and the backing field is set directly only when detached.
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if(sm != null){
				sm.SetStringField(owner, (2 +OpenAccessEnhancedInheritedFieldCount), owner._planWordBaseXrefIdentity, value);
				return;
			}
			owner._planWordBaseXrefIdentity = value;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public string OpenAccessEnhancedGet_wordBaseIdentity(PlanWordBaseXref owner){
			if(owner.OpenAccessEnhancedFlags > 0){
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null){
					int i = (3 +OpenAccessEnhancedInheritedFieldCount);
					if (!sm.IsLoaded(owner, i))
						return sm.GetStringField(owner, i, owner._wordBaseIdentity);
				}
			}
			return owner._wordBaseIdentity;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static public void OpenAccessEnhancedSet_wordBaseIdentity(PlanWordBaseXref owner, string value){
			if(owner.OpenAccessEnhancedFlags != 0){
				StateManager sm = owner.OpenAccessEnhancedStateManager;
				if(sm != null){
					sm.SetStringField(owner, (3 +OpenAccessEnhancedInheritedFieldCount), owner._wordBaseIdentity, value);
					return;
				}
			}
			owner._wordBaseIdentity = value;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager){
			if(OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else OpenAccessEnhancedStateManager = stateManager;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber){
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case (0):
					_isLearned = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
					return;
				case (1):
					_planIdentity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case (2):
					_planWordBaseXrefIdentity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				case (3):
					_wordBaseIdentity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					return;
				default:
					throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber){
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
				case (0):
					OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _isLearned);
					return;
				case (1):
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _planIdentity);
					return;
				case (2):
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _planWordBaseXrefIdentity);
					return;
				case (3):
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _wordBaseIdentity);
					return;
				default:
					throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize(){
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags(){
			if (OpenAccessEnhancedStateManager != null)
				OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		/// <summary>
		/// Not serialized, so a deserialized copy has no state manager and zero flags, and its
		/// accessors fall back to the raw fields.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected StateManager OpenAccessEnhancedStateManager;
		[NonSerialized]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers){
			for (int i = 0; i < fieldNumbers.Length; ++i) {
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers){
			for (int i = 0; i < fieldNumbers.Length; ++i) {
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref();
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static PlanWordBaseXref() {
			OpenAccessEnhancedSlotCount = 4;
			PersistentClassesRegistry.RegistryFieldInfo[] metaDataFields = new PersistentClassesRegistry.RegistryFieldInfo[4];
			metaDataFields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref).GetField("_isLearned", BindingFlags.Instance | BindingFlags.NonPublic), false,
				true, false, "IsLearned");
			metaDataFields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref).GetField("_planIdentity", BindingFlags.Instance | BindingFlags.NonPublic), false,
				true, false, "PlanIdentity");
			metaDataFields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref).GetField("_planWordBaseXrefIdentity", BindingFlags.Instance | BindingFlags.NonPublic), true,
				false, false, "PlanWordBaseXrefIdentity");
			metaDataFields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref).GetField("_wordBaseIdentity", BindingFlags.Instance | BindingFlags.NonPublic), false,
				true, false, "WordBaseIdentity");
			// No persistent base type is registered, consistent with the inherited field count
			// staying 0.
			Type resolvedBaseType = null;
			// Declares a single-string key, matching the StringIdentity casts and constructions in
			// the key methods below.
			Type objectIdType = typeof(StringIdentity);
			PersistentClassesRegistry.RegisterType(typeof(global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref), objectIdType, metaDataFields, resolvedBaseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return 4 + OpenAccessEnhancedInheritedFieldCount;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) {
			throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) {
			// Casting to StringIdentity throws InvalidCastException for any other identity type.
			// The key goes straight into the backing field, bypassing the state manager and
			// PropertyChanged.
			StringIdentity stringIdentity = (StringIdentity)id;
			_planWordBaseXrefIdentity = stringIdentity.getKey();
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			// Builds the identity from the current key; a null key is passed through unchanged.
			return new StringIdentity(typeof(global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref), _planWordBaseXrefIdentity);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			return new StringIdentity(typeof(global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref), idString);
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager,IObjectId id) {
			var result = new global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) {
			// Same sequence without a key, so _planWordBaseXrefIdentity stays null until it is set
			// or replaced.
			var result = new global::KingOfWordMemory.Domain.UserHistory.PlanWordBaseXref();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
