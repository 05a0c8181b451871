/*
 * Declares a unit of work for the dictionary model that adds one read-only queryable set per
 * entity type to the Telerik OpenAccess unit-of-work contract.
 */
using Telerik.OpenAccess;
using System.Linq;

namespace KingOfWordMemory.Domain.Dictionary
{	
	/// <summary>
	/// Implementers must supply every property below along with the inherited IUnitOfWork members;
	/// callers compose LINQ filters on a property, and the query runs only when enumerated.
	/// </summary>
	public interface IDictionaryModelUnitOfWork : IUnitOfWork
	{
		IQueryable<WordTag> WordTags
		{
			get;
		}
		
		IQueryable<WordExample> WordExamples
		{
			get;
		}
		
		IQueryable<Word> Words
		{
			get;
		}
		
		IQueryable<VersionControl> VersionControls
		{
			get;
		}
		
		IQueryable<Translation> Translations
		{
			get;
		}
		
		IQueryable<SynonymWord> SynonymWords
		{
			get;
		}
		
		IQueryable<Publisher> Publishers
		{
			get;
		}
		
		IQueryable<GradeCategoryXref> GradeCategoryXrefs
		{
			get;
		}
		
		IQueryable<Grade> Grades
		{
			get;
		}
		
		IQueryable<DerivationWord> DerivationWords
		{
			get;
		}
		
		IQueryable<Category> Categories
		{
			get;
		}
		
		IQueryable<BookSupportOrganization> BookSupportOrganizations
		{
			get;
		}
		
		IQueryable<BookCategoryXref> BookCategoryXrefs
		{
			get;
		}
		
		IQueryable<Book> Books
		{
			get;
		}
		
		IQueryable<AntonyWord> AntonyWords
		{
			get;
		}
	}
}
