/*
 * Exposes a SQLite dictionary database through a Telerik OpenAccess context, with one queryable
 * set per persistent type and a unit-of-work interface over the same context. Three static fields
 * hold the default connection name, backend settings and the mapping read from the embedded
 * DictionaryModel.rlinq resource. Every instance shares them, and each constructor fills in the
 * defaults for whatever its caller leaves out. Callers query through the set properties or GetAll,
 * stage edits with Add and Delete, then persist them with SaveChanges or discard them with
 * ClearChanges.
 */
namespace KingOfWordMemory.Domain.Dictionary
{
    using System.Linq;
    using System.Diagnostics;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Exceptions;
    using Telerik.OpenAccess.Metadata.Fluent;
    using KingOfWordMemory.Domain;
    
    
    public class DictionaryModel : OpenAccessContext, IDictionaryModelUnitOfWork
    {
        private static string connectionStringName = @"Connection";
        /// <summary>
        /// Static initializers run in textual order, but GetBackendConfiguration reads none of the
        /// other static fields, so this one does not depend on its position.
        /// </summary>
        private static BackendConfiguration backend = GetBackendConfiguration();
        /// <summary>
        /// Read once, when the type is first initialized, and reused by every instance that is not
        /// given its own mapping.
        /// </summary>
        private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("DictionaryModel.rlinq");
        
        public DictionaryModel() : 
                base(connectionStringName, backend, metadataSource)
        {
        }
        
        public DictionaryModel(string connection) : 
                base(connection, backend, metadataSource)
        {
        }
        
        public DictionaryModel(BackendConfiguration backendConfiguration) : 
                base(connectionStringName, backendConfiguration, metadataSource)
        {
        }
        
        /// <summary>
        /// The parameter hides the static field of the same name, so the base receives the caller's
        /// mapping, paired with the shared default backend.
        /// </summary>
        public DictionaryModel(string connection, MetadataSource metadataSource) : 
                base(connection, backend, metadataSource)
        {
        }
        
        public DictionaryModel(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
                base(connection, backendConfiguration, metadataSource)
        {
        }
        
        /// <summary>
        /// Like each set property below, this returns GetAll for one entity type. The result is an
        /// IQueryable, so further LINQ operators compose onto it before it is enumerated.
        /// </summary>
        public IQueryable<WordTag> WordTags
        {
            get
            {
                return this.GetAll<WordTag>();
            }
        }
        
        public IQueryable<WordExample> WordExamples
        {
            get
            {
                return this.GetAll<WordExample>();
            }
        }
        
        public IQueryable<Word> Words
        {
            get
            {
                return this.GetAll<Word>();
            }
        }
        
        public IQueryable<VersionControl> VersionControls
        {
            get
            {
                return this.GetAll<VersionControl>();
            }
        }
        
        public IQueryable<Translation> Translations
        {
            get
            {
                return this.GetAll<Translation>();
            }
        }
        
        public IQueryable<SynonymWord> SynonymWords
        {
            get
            {
                return this.GetAll<SynonymWord>();
            }
        }
        
        public IQueryable<Publisher> Publishers
        {
            get
            {
                return this.GetAll<Publisher>();
            }
        }
        
        public IQueryable<GradeCategoryXref> GradeCategoryXrefs
        {
            get
            {
                return this.GetAll<GradeCategoryXref>();
            }
        }
        
        public IQueryable<Grade> Grades
        {
            get
            {
                return this.GetAll<Grade>();
            }
        }
        
        public IQueryable<DerivationWord> DerivationWords
        {
            get
            {
                return this.GetAll<DerivationWord>();
            }
        }
        
        public IQueryable<Category> Categories
        {
            get
            {
                return this.GetAll<Category>();
            }
        }
        
        public IQueryable<BookSupportOrganization> BookSupportOrganizations
        {
            get
            {
                return this.GetAll<BookSupportOrganization>();
            }
        }
        
        public IQueryable<BookCategoryXref> BookCategoryXrefs
        {
            get
            {
                return this.GetAll<BookCategoryXref>();
            }
        }
        
        public IQueryable<Book> Books
        {
            get
            {
                return this.GetAll<Book>();
            }
        }
        
        public IQueryable<AntonyWord> AntonyWords
        {
            get
            {
                return this.GetAll<AntonyWord>();
            }
        }
        
        /// <summary>
        /// Builds a new settings object on every call. A caller can therefore alter the result and
        /// pass it to the constructor that takes a BackendConfiguration without changing the shared
        /// static default.
        /// </summary>
        public static BackendConfiguration GetBackendConfiguration()
        {
            BackendConfiguration backend = new BackendConfiguration();
            backend.Backend = "SQLite";
            backend.ProviderName = "System.Data.SQLite";
            // Normal-level event logging with stack traces. The two capacities cap how many events
            // and metric entries are retained.
            backend.Logging.LogEvents = LoggingLevel.Normal;
            backend.Logging.StackTrace = true;
            backend.Logging.EventStoreCapacity = 10000;
            backend.Logging.MetricStoreCapacity = 3600;
            return backend;
        }
        
        /// <summary>
        /// The interface members are implemented explicitly, so name lookup for this.Delete finds
        /// the inherited public context method rather than this member. The call forwards to the
        /// context instead of recursing, and the same holds for each member below.
        /// </summary>
        void IUnitOfWork.Delete(object instance)
        {
            this.Delete(instance);
        }
        
        void IUnitOfWork.SaveChanges()
        {
            this.SaveChanges();
        }
        
        void IUnitOfWork.ClearChanges()
        {
            this.ClearChanges();
        }
        
        void IUnitOfWork.Add(object instance)
        {
            this.Add(instance);
        }
        
        IQueryable<T> IUnitOfWork.GetAll<T>()
        {
            return this.GetAll<T>();
        }
        
        /// <summary>
        /// Fetches a single entity by its ObjectKey identity rather than building a query.
        /// </summary>
        T IUnitOfWork.GetObjectByKey<T>(ObjectKey key)
        {
            return this.GetObjectByKey<T>(key);
        }
    }
}
