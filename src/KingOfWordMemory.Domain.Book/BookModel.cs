/*
 * Sets up an OpenAccess data context over a SQLite database, with entity mappings read from an
 * embedded XML metadata resource. The static fields are initialized once and shared by every
 * instance. Constructors fall back to these static defaults for any connection, backend or
 * metadata argument they lack. The class implements the unit-of-work interface explicitly, so each
 * interface call is passed straight to the matching base context method.
 */
namespace KingOfWordMemory.Domain.Book
{
	using System.Linq;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Query;
	using Telerik.OpenAccess.FetchOptimization;
	
	public class BookModel : OpenAccessContext, IBookModelUnitOfWork
	{
		private static string connectionStringName = @"Connection";
		private static BackendConfiguration backend = BookModel.GetBackendConfiguration();
		private static MetadataSource metadataSource = XmlMetadataSource.FromAssemblyResource("BookModel.rlinq");

		public BookModel() : 
				base(connectionStringName, backend, metadataSource)
		{
		}

		public BookModel(string connection) : 
				base(connection, backend, metadataSource)
		{
		}

		public BookModel(BackendConfiguration backendConfiguration) : 
				base(connectionStringName, backendConfiguration, metadataSource)
		{
		}

		/// <summary>
		/// The metadataSource parameter hides the static field of the same name, so the caller's
		/// metadata is used and only the backend comes from the static default.
		/// </summary>
		public BookModel(string connection, MetadataSource metadataSource) : 
				base(connection, backend, metadataSource)
		{
		}

		public BookModel(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
				base(connection, backendConfiguration, metadataSource)
		{
		}
		

		/// <summary>
		/// Each getter returns a deferred LINQ query root over one mapped type; nothing runs
		/// against the database until the query is enumerated.
		/// </summary>
		public IQueryable<KingOfWordMemory.Domain.Book.UnitWord> UnitWords
		{
			get
			{
				return this.GetAll<KingOfWordMemory.Domain.Book.UnitWord>();
			}
		}

		public IQueryable<KingOfWordMemory.Domain.Book.Unit> Units
		{
			get
			{
				return this.GetAll<KingOfWordMemory.Domain.Book.Unit>();
			}
		}

		public IQueryable<KingOfWordMemory.Domain.Book.Info> Infos
		{
			get
			{
				return this.GetAll<KingOfWordMemory.Domain.Book.Info>();
			}
		}

		public IQueryable<KingOfWordMemory.Domain.Book.Image> Images
		{
			get
			{
				return this.GetAll<KingOfWordMemory.Domain.Book.Image>();
			}
		}
		
		public static BackendConfiguration GetBackendConfiguration()
		{
            BackendConfiguration backend = new BackendConfiguration();
            backend.Backend = "SQLite";
            backend.ProviderName = "System.Data.SQLite";
			backend.Logging.LogEventsToTrace = false;
			backend.Logging.MetricStoreSnapshotInterval = 0;
			// 3600000 milliseconds is one hour; the same number is also given as the command
			// timeout.
			backend.Runtime.LockTimeoutMSec = 3600000;
			backend.Runtime.CommandTimeout = 3600000;
            return backend;
		}
		
		/// <summary>
		/// The caller-facing interface methods reach the base context only through these explicit
		/// implementations.
		/// </summary>
		void IUnitOfWork.Delete(object obj)
		{
			base.Delete(obj);
		}
		
		void IUnitOfWork.SaveChanges()
		{
			base.SaveChanges();
		}
		
		void IUnitOfWork.ClearChanges()
		{
			base.ClearChanges();
		}
		
		void IUnitOfWork.Add(object obj)
		{
			base.Add(obj);
		}
		
		IQueryable<T> IUnitOfWork.GetAll<T>()
		{
			return base.GetAll<T>();
		}
		
		T IUnitOfWork.GetObjectByKey<T>(ObjectKey objectKey)
		{
			return base.GetObjectByKey<T>(objectKey);
		}
	}
}
