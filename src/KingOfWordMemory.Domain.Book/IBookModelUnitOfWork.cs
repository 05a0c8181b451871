/*
 * Extends the OpenAccess unit of work with queryable sets of unit words, units, infos and images.
 */
namespace KingOfWordMemory.Domain.Book
{
	using System.Linq;

	using Telerik.OpenAccess;

	public interface IBookModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork
	{
		IQueryable<UnitWord> UnitWords { get; }

		IQueryable<Unit> Units { get; }

		IQueryable<Info> Infos { get; }

		IQueryable<Image> Images { get; }
	}
}
