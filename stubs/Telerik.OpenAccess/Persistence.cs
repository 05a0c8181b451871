// Stand-in for the Telerik OpenAccess ORM (not served): the persistence-capable plumbing that the
// enhanced entity classes of the OpenAccess data layer implement and call. Each field of such a
// class has a slot number; its accessors hand reads and writes to the state manager attached to
// the object, which fetches and stores field values through ReplaceField / ProvideField.
namespace Telerik.OpenAccess
{
    /// <summary>
    /// Identity of a persistent object (see RT.OID).
    /// </summary>
    public interface IObjectId
    {
    }
}

namespace Telerik.OpenAccess.SPI
{
    /// <summary>
    /// The manager (context) an object belongs to.
    /// </summary>
    public interface IPersistenceManager
    {
    }
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>
    /// Implemented by the enhanced entity classes; the members the runtime calls on them.
    /// </summary>
    public interface PersistenceCapable
    {
        /// <summary>Attaches a manager (null detaches); an attached one chooses its successor.</summary>
        void OpenAccessEnhancedReplaceStateManager(StateManager stateManager);

        /// <summary>Takes the access flags from the manager: 0 direct field access, &gt; 0 reads and
        /// writes through the manager, &lt; 0 writes only.</summary>
        void OpenAccessEnhancedReplaceFlags();

        /// <summary>Writes the slot's field with the value the manager hands over.</summary>
        void OpenAccessEnhancedReplaceField(int fieldNumber);

        /// <summary>Hands the slots' field values to the manager.</summary>
        void OpenAccessEnhancedProvideFields(int[] fieldNumbers);

        IObjectId OpenAccessEnhancedNewObjectIdInstance();

        IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString);

        /// <summary>A new instance attached to the manager, with its key copied from the id.</summary>
        PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id);
    }

    /// <summary>
    /// The manager behind an attached persistent object: its state, and its field values by slot.
    /// </summary>
    public interface StateManager
    {
        bool IsPersistent(PersistenceCapable pc);

        bool IsTransactional(PersistenceCapable pc);

        bool IsNew(PersistenceCapable pc);

        bool IsDirty(PersistenceCapable pc, string fieldName);

        bool IsDeleted(PersistenceCapable pc);

        void MakeDirty(PersistenceCapable pc, string fieldName);

        IPersistenceManager GetPersistenceManager(PersistenceCapable pc);

        IObjectId GetObjectId(PersistenceCapable pc);

        /// <summary>Whether the slot's field already holds the object's value.</summary>
        bool IsLoaded(PersistenceCapable pc, int field);

        /// <summary>Loads an unloaded slot into its field and returns the value.</summary>
        T GetField<T>(PersistenceCapable pc, int field, T currentValue);

        string GetStringField(PersistenceCapable pc, int field, string currentValue);

        object GetObjectField(PersistenceCapable pc, int field, object currentValue);

        /// <summary>Writes a new value into the slot's field and records the change.</summary>
        void SetField<T>(PersistenceCapable pc, int field, T currentValue, T newValue);

        void SetStringField(PersistenceCapable pc, int field, string currentValue, string newValue);

        void SetObjectField(PersistenceCapable pc, int field, object currentValue, object newValue);

        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager);

        short ReplacingFlags(PersistenceCapable pc);

        /// <summary>The value handed to ReplaceField for the slot.</summary>
        T ReplacingField<T>(PersistenceCapable pc, int field);

        string ReplacingStringField(PersistenceCapable pc, int field);

        object ReplacingObjectField(PersistenceCapable pc, int field);

        /// <summary>Receives the slot's field value from ProvideField.</summary>
        void ProvidedField<T>(PersistenceCapable pc, int field, T currentValue);

        void ProvidedStringField(PersistenceCapable pc, int field, string currentValue);

        void ProvidedObjectField(PersistenceCapable pc, int field, object currentValue);

        /// <summary>Loads every field before the object is serialized without its manager.</summary>
        void PreSerialize(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.RT
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// Enhanced classes register here, from their static constructors, their field slots and the
    /// factory that makes an instance.
    /// </summary>
    public static class PersistentClassesRegistry
    {
        private static readonly Dictionary<Type, RegisteredType> types = new Dictionary<Type, RegisteredType>();

        public delegate PersistenceCapable CreateInstance();

        /// <summary>
        /// One field slot: the field, whether it is (part of) the key, whether its accessors check
        /// the loaded state, and the property it backs. The third flag is false at every caller
        /// and means nothing to the stand-in.
        /// </summary>
        public class RegistryFieldInfo
        {
            internal readonly FieldInfo Field;
            internal readonly bool IsKey;
            internal readonly string PropertyName;

            public RegistryFieldInfo(FieldInfo field, bool isKey, bool checksLoaded, bool thirdFlag, string propertyName)
            {
                this.Field = field;
                this.IsKey = isKey;
                this.PropertyName = propertyName;
            }
        }

        internal sealed class RegisteredType
        {
            internal RegistryFieldInfo[] Fields;
            internal CreateInstance Create;
        }

        /// <summary>
        /// Registers a class by its slots (the array index is the slot number). The id class and
        /// base class are not kept: each class builds its own ids, and no class here inherits
        /// persistent fields.
        /// </summary>
        public static void RegisterType(Type type, Type idClass, RegistryFieldInfo[] fields, Type baseClass, CreateInstance createInstance)
        {
            lock (types)
            {
                types[type] = new RegisteredType { Fields = fields, Create = createInstance };
            }
        }

        /// <summary>
        /// Registers every persistent class of an assembly, running the static constructors that
        /// register the enhanced ones.
        /// </summary>
        public static void RegisterAssembly(Type[] persistentClasses)
        {
            foreach (Type type in persistentClasses)
            {
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            }
        }

        /// <summary>
        /// The registration of an enhanced class, running its static constructor first.
        /// </summary>
        internal static RegisteredType Get(Type type)
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (types)
            {
                return types[type];
            }
        }
    }
}

namespace Telerik.OpenAccess.RT.OID
{
    using System;
    using System.Globalization;

    /// <summary>
    /// Id of an object keyed by one int field.
    /// </summary>
    public class IntIdentity : IObjectId
    {
        private readonly int key;

        /// <param name="type">class of the object; the stand-in keeps only the key</param>
        public IntIdentity(Type type, int key)
        {
            this.key = key;
        }

        public IntIdentity(Type type, string key) : this(type, int.Parse(key, CultureInfo.InvariantCulture))
        {
        }

        public int getKey()
        {
            return this.key;
        }
    }

    /// <summary>
    /// Id of an object keyed by one string field.
    /// </summary>
    public class StringIdentity : IObjectId
    {
        private readonly string key;

        /// <param name="type">class of the object; the stand-in keeps only the key</param>
        public StringIdentity(Type type, string key)
        {
            this.key = key;
        }

        public string getKey()
        {
            return this.key;
        }
    }
}
