using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Domain.Dictionary
{ 
    /// <summary>
    /// Context over the dictionary database. The model is meant to come from mapping metadata
    /// rather than from Code First conventions. With no constructor of its own, the base DbContext
    /// default constructor looks for a connection string named after this class's full name.
    /// </summary>
    public class DictionaryModel : DbContext
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Entity Framework calls OnModelCreating only when it is about to build the model from
            // the classes by convention. Throwing UnintentionalCodeFirstException here stops that
            // path. The context then has to be created from a connection string that carries the
            // model metadata. If this line is removed, a plain connection string would quietly
            // produce a convention-built model that may not match the existing tables.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each DbSet property has a public setter so that DbContext can find and assign these sets
        /// when the context is constructed. Removing a setter leaves that property null after
        /// construction. The entity type also drops out of the model unless something else reaches
        /// it. Queries on these sets run against the database only when they are enumerated.
        /// </summary>
        public System.Data.Entity.DbSet<AntonyWord> AntonyWords { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Book> Books { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// BookCategoryXref and GradeCategoryXref are link rows between books or grades and
        /// categories. Removing a category or a book while its link rows remain depends on the
        /// constraints the database defines for those tables.
        /// </summary>
        public System.Data.Entity.DbSet<BookCategoryXref> BookCategoryXrefs { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<BookSupportOrganization> BookSupportOrganizations { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Category> Categories { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<DerivationWord> DerivationWords { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Grade> Grades { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<GradeCategoryXref> GradeCategoryXrefs { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Publisher> Publishers { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<SynonymWord> SynonymWords { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Translation> Translations { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// Version records share this context with the dictionary tables. A single SaveChanges
        /// therefore writes pending version changes and word changes together.
        /// </summary>
        public System.Data.Entity.DbSet<VersionControl> VersionControls { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Word> Words { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<WordExample> WordExamples { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<WordTag> WordTags { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(AntonyWord _AntonyWord)
        {
        }
        /// <summary>
        /// This overload takes a query rather than a loaded entity. The query is not enumerated
        /// here, so nothing in this method reads rows from the database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<AntonyWord> _AntonyWord)
        {
        }
        /// <summary>
        /// Add is separate from the DbSet members above. Calling AntonyWords.Add directly goes
        /// through Entity Framework's own change tracking, not through this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(AntonyWord _AntonyWord)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Book _Book)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Book> _Book)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Book _Book)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(BookCategoryXref _BookCategoryXref)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<BookCategoryXref> _BookCategoryXref)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(BookCategoryXref _BookCategoryXref)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(BookSupportOrganization _BookSupportOrganization)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<BookSupportOrganization> _BookSupportOrganization)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(BookSupportOrganization _BookSupportOrganization)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Category _Category)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Category> _Category)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Category _Category)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(DerivationWord _DerivationWord)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<DerivationWord> _DerivationWord)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(DerivationWord _DerivationWord)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Grade _Grade)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Grade> _Grade)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Grade _Grade)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(GradeCategoryXref _GradeCategoryXref)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<GradeCategoryXref> _GradeCategoryXref)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(GradeCategoryXref _GradeCategoryXref)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Publisher _Publisher)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Publisher> _Publisher)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Publisher _Publisher)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(SynonymWord _SynonymWord)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<SynonymWord> _SynonymWord)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(SynonymWord _SynonymWord)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Translation _Translation)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Translation> _Translation)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Translation _Translation)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(VersionControl _VersionControl)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<VersionControl> _VersionControl)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(VersionControl _VersionControl)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Word _Word)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Word> _Word)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Word _Word)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(WordExample _WordExample)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<WordExample> _WordExample)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(WordExample _WordExample)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(WordTag _WordTag)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<WordTag> _WordTag)
        {
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(WordTag _WordTag)
        {
        }
    }
}
