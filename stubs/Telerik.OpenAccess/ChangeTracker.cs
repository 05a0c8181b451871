// Stand-in for the Telerik OpenAccess ORM (not served): the in-memory database and the change
// tracking behind a context. Enhanced (persistence-capable) objects are the state manager's: their
// field values move by slot through ReplaceField / ProvideField, and a loaded object fetches each
// non-key field from the saved row the first time it is read. Plain classes are stored by their
// public read-write properties.
namespace Telerik.OpenAccess
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Saved rows by class and key; a row holds the field values by slot (enhanced classes) or the
    /// property values in mapping order (plain classes).
    /// </summary>
    internal sealed class InMemoryDatabase
    {
        /// <summary>
        /// Saved rows live only in this process's memory, one store per connection string text,
        /// shared by every context opened with that same text, and they are gone when the process
        /// ends; OpenAccess itself saves them in the database server that the connection string
        /// names.
        /// </summary>
        private static readonly Dictionary<string, InMemoryDatabase> databases = new Dictionary<string, InMemoryDatabase>();
        private readonly Dictionary<Type, Dictionary<object, object[]>> tables = new Dictionary<Type, Dictionary<object, object[]>>();

        public static InMemoryDatabase Open(string connectionString)
        {
            lock (databases)
            {
                InMemoryDatabase database;
                if (!databases.TryGetValue(connectionString, out database))
                {
                    databases.Add(connectionString, database = new InMemoryDatabase());
                }
                return database;
            }
        }

        /// <summary>
        /// The rows of a class; callers lock the database while they use it.
        /// </summary>
        public Dictionary<object, object[]> Table(Type type)
        {
            Dictionary<object, object[]> table;
            if (!this.tables.TryGetValue(type, out table))
            {
                this.tables.Add(type, table = new Dictionary<object, object[]>());
            }
            return table;
        }
    }

    /// <summary>
    /// How a class is stored: its key property, and its slots or its columns.
    /// </summary>
    internal sealed class TypeMapping
    {
        public Type Type;
        public PropertyInfo Key;
        public PersistentClassesRegistry.RegisteredType Enhanced;
        public PropertyInfo[] Columns;

        public int Width
        {
            get { return this.Enhanced != null ? this.Enhanced.Fields.Length : this.Columns.Length; }
        }
    }

    /// <summary>
    /// What the context knows of one of its objects.
    /// </summary>
    internal sealed class ObjectState
    {
        public object Instance;
        public TypeMapping Mapping;
        public object StoredKey;
        public bool IsNew;
        public bool IsDeleted;
        public bool[] Loaded;
        public bool[] Dirty;
    }

    internal sealed class ReferenceComparer : IEqualityComparer<object>
    {
        public static readonly ReferenceComparer Instance = new ReferenceComparer();

        public new bool Equals(object x, object y)
        {
            return ReferenceEquals(x, y);
        }

        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }

    /// <summary>
    /// The objects of one context and the state manager of its enhanced objects.
    /// </summary>
    internal sealed class ChangeTracker : StateManager, IPersistenceManager
    {
        private readonly InMemoryDatabase database;
        private readonly MetadataSource metadata;
        private readonly Dictionary<Type, TypeMapping> mappings = new Dictionary<Type, TypeMapping>();
        private readonly Dictionary<object, ObjectState> states = new Dictionary<object, ObjectState>(ReferenceComparer.Instance);
        private readonly Dictionary<Type, Dictionary<object, ObjectState>> loaded = new Dictionary<Type, Dictionary<object, ObjectState>>();
        /// <summary>The value a Get/Set call hands to ReplaceField.</summary>
        private object handover;
        /// <summary>True while a loaded object is being made, before it is tracked.</summary>
        private bool attaching;
        /// <summary>Filled by ProvideFields.</summary>
        private object[] provided;

        public ChangeTracker(InMemoryDatabase database, MetadataSource metadata)
        {
            this.database = database;
            this.metadata = metadata;
        }

        #region context operations

        public void Add(object entity)
        {
            if (this.states.ContainsKey(entity))
            {
                return;
            }
            TypeMapping mapping = this.MappingOf(entity.GetType());
            ObjectState state = new ObjectState { Instance = entity, Mapping = mapping, IsNew = true };
            this.states.Add(entity, state);
            PersistenceCapable pc = entity as PersistenceCapable;
            if (pc != null)
            {
                state.Loaded = Enumerable.Repeat(true, mapping.Width).ToArray();
                state.Dirty = new bool[mapping.Width];
                pc.OpenAccessEnhancedReplaceStateManager(this);
                pc.OpenAccessEnhancedReplaceFlags();
            }
        }

        public void Delete(object entity)
        {
            ObjectState state;
            if (!this.states.TryGetValue(entity, out state))
            {
                throw new InvalidOperationException("The object is not managed by this context.");
            }
            if (state.IsNew)
            {
                this.Detach(state);
            }
            else
            {
                state.IsDeleted = true;
            }
        }

        public void SaveChanges()
        {
            lock (this.database)
            {
                foreach (ObjectState state in this.states.Values.ToList())
                {
                    Dictionary<object, object[]> table = this.database.Table(state.Mapping.Type);
                    if (state.IsDeleted)
                    {
                        this.LoadAll(state);
                        table.Remove(state.StoredKey);
                        this.Detach(state);
                        continue;
                    }
                    object key = state.Mapping.Key.GetValue(state.Instance, null);
                    object[] row;
                    if (state.IsNew || !table.TryGetValue(state.StoredKey, out row))
                    {
                        row = this.ReadRow(state, null);
                    }
                    else
                    {
                        row = this.ReadRow(state, row);
                        if (!Equals(key, state.StoredKey))
                        {
                            table.Remove(state.StoredKey);
                        }
                    }
                    if ((state.IsNew || !Equals(key, state.StoredKey)) && table.ContainsKey(key))
                    {
                        throw new InvalidOperationException(string.Format("An object of {0} with key {1} is already saved.", state.Mapping.Type.FullName, key));
                    }
                    table[key] = row;
                    this.Unindex(state);
                    state.IsNew = false;
                    state.StoredKey = key;
                    this.Index(state);
                    if (state.Dirty != null)
                    {
                        state.Dirty = new bool[state.Mapping.Width];
                    }
                }
            }
        }

        public void ClearChanges()
        {
            lock (this.database)
            {
                foreach (ObjectState state in this.states.Values.ToList())
                {
                    object[] row;
                    if (state.IsNew || !this.database.Table(state.Mapping.Type).TryGetValue(state.StoredKey, out row))
                    {
                        this.Detach(state);
                        continue;
                    }
                    state.IsDeleted = false;
                    for (int i = 0; i < row.Length; i++)
                    {
                        this.WriteValue(state, i, row[i]);
                    }
                    if (state.Dirty != null)
                    {
                        state.Dirty = new bool[state.Mapping.Width];
                    }
                }
            }
        }

        public IEnumerable<T> Query<T>()
        {
            TypeMapping mapping = this.MappingOf(typeof(T));
            List<object> keys;
            lock (this.database)
            {
                keys = this.database.Table(typeof(T)).Keys.ToList();
            }
            foreach (object key in keys)
            {
                ObjectState state = this.Load(mapping, key);
                if (state != null)
                {
                    yield return (T)state.Instance;
                }
            }
        }

        public object Find(Type type, ObjectKey objectKey)
        {
            TypeMapping mapping = this.MappingOf(type);
            ObjectState state = null;
            if (objectKey.TypeName == type.FullName)
            {
                state = this.Load(mapping, Convert.ChangeType(objectKey.KeyValue, mapping.Key.PropertyType, CultureInfo.InvariantCulture));
            }
            if (state == null)
            {
                throw new ObjectNotFoundException(string.Format("No saved object of {0} has the key {1}.", objectKey.TypeName, objectKey.KeyValue));
            }
            return state.Instance;
        }

        #endregion

        #region tracking

        private TypeMapping MappingOf(Type type)
        {
            TypeMapping mapping;
            if (this.mappings.TryGetValue(type, out mapping))
            {
                return mapping;
            }
            string keyMember = this.metadata.GetKeyMember(type);
            if (keyMember == null)
            {
                throw new InvalidOperationException(string.Format("{0} is not a persistent class of this model.", type.FullName));
            }
            mapping = new TypeMapping { Type = type, Key = type.GetProperty(keyMember) };
            if (typeof(PersistenceCapable).IsAssignableFrom(type))
            {
                mapping.Enhanced = PersistentClassesRegistry.Get(type);
            }
            else
            {
                mapping.Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                    .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0).ToArray();
            }
            this.mappings.Add(type, mapping);
            return mapping;
        }

        /// <summary>
        /// This context's object for a saved key, made from the row the first time; null when no
        /// row has the key.
        /// </summary>
        private ObjectState Load(TypeMapping mapping, object key)
        {
            Dictionary<object, ObjectState> byKey;
            ObjectState state;
            if (this.loaded.TryGetValue(mapping.Type, out byKey) && byKey.TryGetValue(key, out state))
            {
                return state;
            }
            object[] row;
            lock (this.database)
            {
                if (!this.database.Table(mapping.Type).TryGetValue(key, out row))
                {
                    return null;
                }
            }
            state = new ObjectState { Mapping = mapping, StoredKey = key };
            if (mapping.Enhanced != null)
            {
                // The object is made with only its key; the other fields load when first read.
                PersistenceCapable prototype = mapping.Enhanced.Create();
                IObjectId id = prototype.OpenAccessEnhancedNewObjectIdInstance(Convert.ToString(key, CultureInfo.InvariantCulture));
                this.attaching = true;
                try
                {
                    state.Instance = prototype.OpenAccessEnhancedNewInstance(this, id);
                }
                finally
                {
                    this.attaching = false;
                }
                state.Loaded = mapping.Enhanced.Fields.Select(f => f.IsKey).ToArray();
                state.Dirty = new bool[mapping.Width];
            }
            else
            {
                state.Instance = Activator.CreateInstance(mapping.Type);
                for (int i = 0; i < row.Length; i++)
                {
                    mapping.Columns[i].SetValue(state.Instance, row[i], null);
                }
            }
            this.states.Add(state.Instance, state);
            this.Index(state);
            return state;
        }

        /// <summary>
        /// The object's values as a row: all of them for a new row, else the changed slots of an
        /// enhanced object written over the saved row.
        /// </summary>
        private object[] ReadRow(ObjectState state, object[] savedRow)
        {
            TypeMapping mapping = state.Mapping;
            if (mapping.Enhanced == null)
            {
                return mapping.Columns.Select(p => p.GetValue(state.Instance, null)).ToArray();
            }
            int[] slots = Enumerable.Range(0, mapping.Width).Where(i => savedRow == null || state.Dirty[i]).ToArray();
            this.provided = savedRow == null ? new object[mapping.Width] : (object[])savedRow.Clone();
            ((PersistenceCapable)state.Instance).OpenAccessEnhancedProvideFields(slots);
            return this.provided;
        }

        /// <summary>
        /// Puts a value into a slot (enhanced) or column (plain) of the object.
        /// </summary>
        private void WriteValue(ObjectState state, int index, object value)
        {
            if (state.Mapping.Enhanced == null)
            {
                state.Mapping.Columns[index].SetValue(state.Instance, value, null);
                return;
            }
            this.handover = value;
            ((PersistenceCapable)state.Instance).OpenAccessEnhancedReplaceField(index);
            state.Loaded[index] = true;
        }

        private void LoadAll(ObjectState state)
        {
            if (state.Loaded == null)
            {
                return;
            }
            for (int i = 0; i < state.Loaded.Length; i++)
            {
                if (!state.Loaded[i])
                {
                    this.LoadField(state, i);
                }
            }
        }

        /// <summary>
        /// Reads an unloaded slot from the saved row into the field; false when the row is gone.
        /// </summary>
        private bool LoadField(ObjectState state, int field)
        {
            object[] row;
            lock (this.database)
            {
                if (state.StoredKey == null || !this.database.Table(state.Mapping.Type).TryGetValue(state.StoredKey, out row))
                {
                    return false;
                }
            }
            this.WriteValue(state, field, row[field]);
            return true;
        }

        /// <summary>
        /// Ends tracking; an enhanced object goes back to plain field access with its values.
        /// </summary>
        private void Detach(ObjectState state)
        {
            this.LoadAll(state);
            this.Unindex(state);
            this.states.Remove(state.Instance);
            PersistenceCapable pc = state.Instance as PersistenceCapable;
            if (pc != null)
            {
                pc.OpenAccessEnhancedReplaceFlags();
                pc.OpenAccessEnhancedReplaceStateManager(null);
            }
        }

        private void Index(ObjectState state)
        {
            Dictionary<object, ObjectState> byKey;
            if (!this.loaded.TryGetValue(state.Mapping.Type, out byKey))
            {
                this.loaded.Add(state.Mapping.Type, byKey = new Dictionary<object, ObjectState>());
            }
            byKey[state.StoredKey] = state;
        }

        private void Unindex(ObjectState state)
        {
            Dictionary<object, ObjectState> byKey;
            if (state.StoredKey != null && this.loaded.TryGetValue(state.Mapping.Type, out byKey))
            {
                byKey.Remove(state.StoredKey);
            }
        }

        private ObjectState StateOf(PersistenceCapable pc)
        {
            ObjectState state;
            this.states.TryGetValue(pc, out state);
            return state;
        }

        private int SlotOf(ObjectState state, string fieldName)
        {
            return Array.FindIndex(state.Mapping.Enhanced.Fields, f => f.PropertyName == fieldName || f.Field.Name == fieldName);
        }

        #endregion

        #region StateManager

        public bool IsPersistent(PersistenceCapable pc)
        {
            return this.StateOf(pc) != null;
        }

        public bool IsTransactional(PersistenceCapable pc)
        {
            return this.StateOf(pc) != null;
        }

        public bool IsNew(PersistenceCapable pc)
        {
            ObjectState state = this.StateOf(pc);
            return state != null && state.IsNew;
        }

        public bool IsDeleted(PersistenceCapable pc)
        {
            ObjectState state = this.StateOf(pc);
            return state != null && state.IsDeleted;
        }

        public bool IsDirty(PersistenceCapable pc, string fieldName)
        {
            ObjectState state = this.StateOf(pc);
            int slot = state == null ? -1 : this.SlotOf(state, fieldName);
            return slot >= 0 && state.Dirty[slot];
        }

        public void MakeDirty(PersistenceCapable pc, string fieldName)
        {
            ObjectState state = this.StateOf(pc);
            int slot = state == null ? -1 : this.SlotOf(state, fieldName);
            if (slot >= 0)
            {
                if (!state.Loaded[slot])
                {
                    this.LoadField(state, slot);
                }
                state.Dirty[slot] = true;
            }
        }

        public IPersistenceManager GetPersistenceManager(PersistenceCapable pc)
        {
            return this.StateOf(pc) != null ? this : null;
        }

        public IObjectId GetObjectId(PersistenceCapable pc)
        {
            return pc.OpenAccessEnhancedNewObjectIdInstance();
        }

        public bool IsLoaded(PersistenceCapable pc, int field)
        {
            ObjectState state = this.StateOf(pc);
            return state == null || state.Loaded[field];
        }

        public T GetField<T>(PersistenceCapable pc, int field, T currentValue)
        {
            ObjectState state = this.StateOf(pc);
            if (state == null || !this.LoadField(state, field))
            {
                return currentValue;
            }
            return (T)this.handover;
        }

        public string GetStringField(PersistenceCapable pc, int field, string currentValue)
        {
            return this.GetField(pc, field, currentValue);
        }

        public object GetObjectField(PersistenceCapable pc, int field, object currentValue)
        {
            return this.GetField(pc, field, currentValue);
        }

        public void SetField<T>(PersistenceCapable pc, int field, T currentValue, T newValue)
        {
            this.handover = newValue;
            pc.OpenAccessEnhancedReplaceField(field);
            ObjectState state = this.StateOf(pc);
            if (state != null)
            {
                state.Loaded[field] = true;
                state.Dirty[field] |= !Equals(currentValue, newValue);
            }
        }

        public void SetStringField(PersistenceCapable pc, int field, string currentValue, string newValue)
        {
            this.SetField(pc, field, currentValue, newValue);
        }

        public void SetObjectField(PersistenceCapable pc, int field, object currentValue, object newValue)
        {
            this.SetField(pc, field, currentValue, newValue);
        }

        /// <summary>
        /// Hands the object over to the new manager; handed to none, it is no longer tracked.
        /// </summary>
        public StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager)
        {
            if (stateManager != this)
            {
                ObjectState state = this.StateOf(pc);
                if (state != null)
                {
                    this.Unindex(state);
                    this.states.Remove(pc);
                }
            }
            return stateManager;
        }

        /// <summary>
        /// 1 (reads and writes through this manager) for a tracked object, 0 once it is not.
        /// </summary>
        public short ReplacingFlags(PersistenceCapable pc)
        {
            return (short)(this.attaching || this.StateOf(pc) != null ? 1 : 0);
        }

        public T ReplacingField<T>(PersistenceCapable pc, int field)
        {
            return (T)this.handover;
        }

        public string ReplacingStringField(PersistenceCapable pc, int field)
        {
            return (string)this.handover;
        }

        public object ReplacingObjectField(PersistenceCapable pc, int field)
        {
            return this.handover;
        }

        public void ProvidedField<T>(PersistenceCapable pc, int field, T currentValue)
        {
            this.provided[field] = currentValue;
        }

        public void ProvidedStringField(PersistenceCapable pc, int field, string currentValue)
        {
            this.provided[field] = currentValue;
        }

        public void ProvidedObjectField(PersistenceCapable pc, int field, object currentValue)
        {
            this.provided[field] = currentValue;
        }

        public void PreSerialize(PersistenceCapable pc)
        {
            ObjectState state = this.StateOf(pc);
            if (state != null)
            {
                this.LoadAll(state);
            }
        }

        #endregion
    }
}
