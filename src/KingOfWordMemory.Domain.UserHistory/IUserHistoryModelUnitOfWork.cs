/*
 * Declares the unit of work for user-history data: each property exposes one entity set as an
 * IQueryable, so callers build LINQ queries that run through IUnitOfWork.
 */
using System.Linq;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using System.Data.SqlClient;

namespace KingOfWordMemory.Domain.UserHistory
{
	public interface IUserHistoryModelUnitOfWork : IUnitOfWork
	{	
		/// <summary>
		/// Each property is read-only, so callers get the entity sets only through this interface
		/// and cannot replace them.
		/// </summary>
		IQueryable<WordCollection> WordCollections { get; }
		
		IQueryable<WordBase> WordBases { get; }
		
		IQueryable<PlanWordBaseXref> PlanWordBaseXrefs { get; }
		
		IQueryable<PlanEachTimesLearing> PlanEachTimesLearings { get; }
		
		IQueryable<Plan> Plans { get; }
		
		IQueryable<NewWordLearnRecord> NewWordLearnRecords { get; }
		
		IQueryable<BookCollection> BookCollections { get; }
		
		IQueryable<SmartEvaluationResult> SmartEvaluationResults { get; }
	}
}
