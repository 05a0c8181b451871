/*
 * Exposes a SQLite-backed Telerik OpenAccess context with one queryable property per persistent
 * class, each returning all stored instances of that class. Static fields hold a shared connection
 * name, backend configuration and mapping metadata, set once when the type initializes. Each
 * constructor passes these to the base context and swaps in whichever of them the caller supplies.
 */
namespace KingOfWordMemory.Domain.UserHistory {
    
    
    /// <summary>
    /// A model that holds the persistent classes and provides access to them through the Telerik OpenAccess runtime.
    /// </summary>
    public class UserHistoryModel : Telerik.OpenAccess.OpenAccessContext, IUserHistoryModelUnitOfWork {
        
        /// <summary>
        /// Used as the connection argument by the constructors that take no connection parameter.
        /// </summary>
        private static string connectionStringName =  "Connection";

        /// <summary>
        /// Built once by GetBackendConfiguration and shared by every instance whose constructor
        /// takes no backend configuration.
        /// </summary>
        private static Telerik.OpenAccess.BackendConfiguration backend = GetBackendConfiguration();

        /// <summary>
        /// Mapping is read once from the embedded "UserHistoryModel.rlinq" resource and shared by
        /// constructors that take no metadata source.
        /// </summary>
        private static Telerik.OpenAccess.Metadata.MetadataSource metadataSource = Telerik.OpenAccess.Metadata.XmlMetadataSource.FromAssemblyResource("UserHistoryModel.rlinq");
        
        public UserHistoryModel() : 
                base(connectionStringName, backend, metadataSource) {
        }
        
        public UserHistoryModel(string connection) : 
                base(connection, backend, metadataSource) {
        }
        
        public UserHistoryModel(Telerik.OpenAccess.BackendConfiguration backendConfiguration) : 
                base(connectionStringName, backendConfiguration, metadataSource) {
        }
        
        /// <summary>
        /// The metadataSource parameter shadows the static field, so the caller's source reaches
        /// the base context while the shared static backend is kept.
        /// </summary>
        public UserHistoryModel(string connection, Telerik.OpenAccess.Metadata.MetadataSource metadataSource) : 
                base(connection, backend, metadataSource) {
        }
        
        public UserHistoryModel(string connection, Telerik.OpenAccess.BackendConfiguration backendConfiguration, Telerik.OpenAccess.Metadata.MetadataSource metadataSource) : 
                base(connection, backendConfiguration, metadataSource) {
        }
        
        public System.Linq.IQueryable<WordCollection> WordCollections {
            get {
                // Each of these properties returns the base context's GetAll query for one mapped
                // class, filtered only by whatever the caller composes onto it.
                return this.GetAll<WordCollection>();
            }
        }
        
        public System.Linq.IQueryable<WordBase> WordBases {
            get {
                return this.GetAll<WordBase>();
            }
        }
        
        public System.Linq.IQueryable<PlanWordBaseXref> PlanWordBaseXrefs {
            get {
                return this.GetAll<PlanWordBaseXref>();
            }
        }
        
        public System.Linq.IQueryable<PlanEachTimesLearing> PlanEachTimesLearings {
            get {
                return this.GetAll<PlanEachTimesLearing>();
            }
        }
        
        public System.Linq.IQueryable<Plan> Plans {
            get {
                return this.GetAll<Plan>();
            }
        }
        
        public System.Linq.IQueryable<NewWordLearnRecord> NewWordLearnRecords {
            get {
                return this.GetAll<NewWordLearnRecord>();
            }
        }
        
        public System.Linq.IQueryable<BookCollection> BookCollections {
            get {
                return this.GetAll<BookCollection>();
            }
        }
        
        public System.Linq.IQueryable<SmartEvaluationResult> SmartEvaluationResults {
            get {
                return this.GetAll<SmartEvaluationResult>();
            }
        }

        /// <summary>
        /// Creates a fresh configuration on each call, naming the SQLite backend and the
        /// System.Data.SQLite provider.
        /// </summary>
        public static Telerik.OpenAccess.BackendConfiguration GetBackendConfiguration()
        {
            Telerik.OpenAccess.BackendConfiguration backend = new Telerik.OpenAccess.BackendConfiguration();
            backend.Backend = "SQLite";
            backend.ProviderName = "System.Data.SQLite";
            return backend;
        }
    }
}
