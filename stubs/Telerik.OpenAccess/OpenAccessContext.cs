// Stand-in for the Telerik OpenAccess ORM (not served): a plain in-memory context. Each
// connection string names one in-memory database that lives as long as the process; a context is
// a unit of work over it. Added, changed and deleted objects reach the database on SaveChanges and
// are dropped by ClearChanges; queries and key look-ups read what is saved.
namespace Telerik.OpenAccess
{
    using System.Linq;
    using Telerik.OpenAccess.Metadata;

    /// <summary>
    /// Unit-of-work contract of a context.
    /// </summary>
    public interface IUnitOfWork
    {
        void Add(object entity);

        void Delete(object entity);

        void SaveChanges();

        void ClearChanges();

        IQueryable<T> GetAll<T>();

        T GetObjectByKey<T>(ObjectKey objectKey);
    }

    /// <summary>
    /// Key of a stored object: the full name of its class and its key value.
    /// </summary>
    public class ObjectKey
    {
        public ObjectKey(string typeName, object keyValue)
        {
            this.TypeName = typeName;
            this.KeyValue = keyValue;
        }

        public string TypeName { get; private set; }

        public object KeyValue { get; private set; }
    }

    /// <summary>
    /// Context over the database the connection string names, mapped by the metadata.
    /// </summary>
    public class OpenAccessContext
    {
        private readonly ChangeTracker tracker;

        /// <param name="connectionString">names the in-memory database</param>
        /// <param name="backendConfiguration">not used: there is no database backend to set up</param>
        public OpenAccessContext(string connectionString, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            this.tracker = new ChangeTracker(InMemoryDatabase.Open(connectionString), metadataSource);
        }

        /// <summary>
        /// Marks the object to be stored by the next SaveChanges.
        /// </summary>
        public void Add(object entity)
        {
            this.tracker.Add(entity);
        }

        /// <summary>
        /// Marks an object of this context to be removed by the next SaveChanges.
        /// </summary>
        public void Delete(object entity)
        {
            this.tracker.Delete(entity);
        }

        public void SaveChanges()
        {
            this.tracker.SaveChanges();
        }

        /// <summary>
        /// Drops the added objects and deletions, and puts the saved values back into changed objects.
        /// </summary>
        public void ClearChanges()
        {
            this.tracker.ClearChanges();
        }

        /// <summary>
        /// The saved objects of the class; the query reads the database when it is enumerated.
        /// </summary>
        public IQueryable<T> GetAll<T>()
        {
            return this.tracker.Query<T>().AsQueryable();
        }

        /// <summary>
        /// The saved object of class T with the key; throws ObjectNotFoundException when there is none.
        /// </summary>
        public T GetObjectByKey<T>(ObjectKey objectKey)
        {
            return (T)this.tracker.Find(typeof(T), objectKey);
        }
    }
}
