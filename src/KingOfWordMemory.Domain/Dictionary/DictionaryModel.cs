/*
 * Exposes the dictionary database through an Entity Framework 6 DbContext whose model comes from
 * the mapping metadata named in the entity connection string. There is one DbSet per entity type,
 * and fifteen of those types also get thin Add and Delete wrappers. Callers build the context,
 * query through the sets, stage inserts and deletions with the wrappers, and then call
 * SaveChanges, which this class does not override. Every wrapper goes through the same change
 * tracker, so one SaveChanges writes whatever any of them staged. The query-taking Delete
 * overloads run their query first and only then mark what it returned.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Domain.Dictionary
{ 
    /// <summary>
    /// Context over the dictionary database. The model is meant to come from mapping metadata
    /// rather than from Code First conventions: it is opened with an entity connection string whose
    /// metadata is the csdl/ssdl/msl shipped in this assembly as
    /// KingOfWordMemory.Domain.Dictionary.DictionaryModel.csdl/.ssdl/.msl.
    /// </summary>
    public class DictionaryModel : DbContext
    {
        #region Cons
        /// <summary>
        /// 以实体连接字符串（metadata、provider=System.Data.SQLite、provider connection string）打开词典数据库
        /// </summary>
        public DictionaryModel(string entityConnectionString)
            : base(entityConnectionString)
        {
        }
        #endregion

        /// <summary>
        /// NoInlining here and on every member below stops the JIT from folding the call into its
        /// caller; it does not change what the member does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF calls this only when it tries to build the model by Code First, as happens when
            // the context is given a plain provider connection string instead of an entity one.
            // Throwing stops a convention-built model from standing in for the mapped one. With an
            // entity connection string, EF reads the model from the metadata and never calls this
            // method.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns each DbSet property that has a setter while the context is being
        /// constructed, so these are non-null on a new instance. Each set's entity type must be
        /// defined in the mapping metadata, or the first use of that set throws at run time.
        /// </summary>
        public System.Data.Entity.DbSet<AntonyWord> AntonyWords { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Book> Books { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<BookCategoryXref> BookCategoryXrefs { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<BookSupportOrganization> BookSupportOrganizations { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Category> Categories { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<DerivationWord> DerivationWords { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Grade> Grades { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<GradeCategoryXref> GradeCategoryXrefs { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Publisher> Publishers { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<SynonymWord> SynonymWords { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Translation> Translations { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<VersionControl> VersionControls { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<Word> Words { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<WordExample> WordExamples { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        public System.Data.Entity.DbSet<WordTag> WordTags { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }
        /// <summary>
        /// This set has no Add or Delete pair below; the fifteen pairs that follow cover the other
        /// entity types.
        /// </summary>
        public System.Data.Entity.DbSet<MemoryLog> MemoryLogs { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(AntonyWord _AntonyWord)
        {
            // Remove marks a tracked entity Deleted. An entity still in the Added state is
            // detached instead, so no row is touched. A detached entity makes EF throw, so pass
            // one that was loaded or attached by this same context.
            this.AntonyWords.Remove(_AntonyWord);
        }
        /// <summary>
        /// This overload takes a query rather than a loaded entity. Enumerating it reads the
        /// matching rows into this context, and each is marked deleted for SaveChanges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<AntonyWord> _AntonyWord)
        {
            // If the query matches three rows, the loop loads three entities into the tracker and
            // marks each one Deleted, and SaveChanges then issues one DELETE per entity. An empty
            // result leaves the context unchanged. The query should come from this context's own
            // sets, because entities tracked by another context cannot be removed here.
            foreach (AntonyWord _item in _AntonyWord)
            {
                this.AntonyWords.Remove(_item);
            }
        }
        /// <summary>
        /// Add and Delete only change what the context tracks, through the DbSet members above;
        /// nothing reaches the database until SaveChanges.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(AntonyWord _AntonyWord)
        {
            // Add also stages every untracked entity reachable through this one's navigation
            // properties, so a new object graph can be inserted with a single call.
            this.AntonyWords.Add(_AntonyWord);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Book _Book)
        {
            // Each of the fourteen groups from here on repeats the AntonyWord pattern for its own
            // set: remove one tracked entity, remove every entity a query yields, or add one
            // entity.
            this.Books.Remove(_Book);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Book> _Book)
        {
            foreach (Book _item in _Book)
            {
                this.Books.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Book _Book)
        {
            this.Books.Add(_Book);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(BookCategoryXref _BookCategoryXref)
        {
            this.BookCategoryXrefs.Remove(_BookCategoryXref);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<BookCategoryXref> _BookCategoryXref)
        {
            // The foreach executes the query against the database, so filters written on the
            // IQueryable become part of that single SELECT rather than being applied in memory.
            foreach (BookCategoryXref _item in _BookCategoryXref)
            {
                this.BookCategoryXrefs.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(BookCategoryXref _BookCategoryXref)
        {
            this.BookCategoryXrefs.Add(_BookCategoryXref);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(BookSupportOrganization _BookSupportOrganization)
        {
            this.BookSupportOrganizations.Remove(_BookSupportOrganization);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<BookSupportOrganization> _BookSupportOrganization)
        {
            foreach (BookSupportOrganization _item in _BookSupportOrganization)
            {
                this.BookSupportOrganizations.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(BookSupportOrganization _BookSupportOrganization)
        {
            this.BookSupportOrganizations.Add(_BookSupportOrganization);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Category _Category)
        {
            // This only marks the Category itself. Rows that still point at it are handled by the
            // relationships and delete rules in the mapping metadata when SaveChanges runs, not by
            // this method.
            this.Categories.Remove(_Category);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Category> _Category)
        {
            foreach (Category _item in _Category)
            {
                this.Categories.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Category _Category)
        {
            this.Categories.Add(_Category);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(DerivationWord _DerivationWord)
        {
            this.DerivationWords.Remove(_DerivationWord);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<DerivationWord> _DerivationWord)
        {
            foreach (DerivationWord _item in _DerivationWord)
            {
                this.DerivationWords.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(DerivationWord _DerivationWord)
        {
            this.DerivationWords.Add(_DerivationWord);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Grade _Grade)
        {
            this.Grades.Remove(_Grade);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Grade> _Grade)
        {
            foreach (Grade _item in _Grade)
            {
                this.Grades.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Grade _Grade)
        {
            // A Grade added here gets its key values only after SaveChanges if the mapping has the
            // database generate them. Until then, code that reads the key sees whatever value the
            // object was given.
            this.Grades.Add(_Grade);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(GradeCategoryXref _GradeCategoryXref)
        {
            this.GradeCategoryXrefs.Remove(_GradeCategoryXref);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<GradeCategoryXref> _GradeCategoryXref)
        {
            foreach (GradeCategoryXref _item in _GradeCategoryXref)
            {
                this.GradeCategoryXrefs.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(GradeCategoryXref _GradeCategoryXref)
        {
            this.GradeCategoryXrefs.Add(_GradeCategoryXref);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Publisher _Publisher)
        {
            this.Publishers.Remove(_Publisher);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Publisher> _Publisher)
        {
            foreach (Publisher _item in _Publisher)
            {
                this.Publishers.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Publisher _Publisher)
        {
            this.Publishers.Add(_Publisher);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(SynonymWord _SynonymWord)
        {
            this.SynonymWords.Remove(_SynonymWord);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<SynonymWord> _SynonymWord)
        {
            foreach (SynonymWord _item in _SynonymWord)
            {
                this.SynonymWords.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(SynonymWord _SynonymWord)
        {
            this.SynonymWords.Add(_SynonymWord);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Translation _Translation)
        {
            // As with every single-entity Delete, calling this twice on the same tracked
            // Translation leaves it Deleted once, and SaveChanges writes a single DELETE.
            this.Translations.Remove(_Translation);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Translation> _Translation)
        {
            foreach (Translation _item in _Translation)
            {
                this.Translations.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Translation _Translation)
        {
            this.Translations.Add(_Translation);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(VersionControl _VersionControl)
        {
            // VersionControl rows are staged and written like any other entity here. This class
            // gives them no special ordering or locking.
            this.VersionControls.Remove(_VersionControl);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<VersionControl> _VersionControl)
        {
            foreach (VersionControl _item in _VersionControl)
            {
                this.VersionControls.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(VersionControl _VersionControl)
        {
            this.VersionControls.Add(_VersionControl);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(Word _Word)
        {
            // Deleting a Word does not remove its translations, examples, tags or related words
            // first. Whether SaveChanges succeeds while such rows still reference it depends on
            // the mapping metadata and the database constraints.
            this.Words.Remove(_Word);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<Word> _Word)
        {
            foreach (Word _item in _Word)
            {
                // For example, Delete(context.Words.Where(w => condition)) turns the filter into
                // one SELECT and then marks each loaded Word Deleted. The loop enumerates the
                // query, so a query that cannot be translated fails at this line, before anything
                // is marked.
                this.Words.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(Word _Word)
        {
            // The new Word is written only when SaveChanges runs. If that call fails, the entity
            // stays in the Added state in this context, and a later SaveChanges tries the insert
            // again.
            this.Words.Add(_Word);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(WordExample _WordExample)
        {
            this.WordExamples.Remove(_WordExample);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<WordExample> _WordExample)
        {
            foreach (WordExample _item in _WordExample)
            {
                this.WordExamples.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(WordExample _WordExample)
        {
            this.WordExamples.Add(_WordExample);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(WordTag _WordTag)
        {
            this.WordTags.Remove(_WordTag);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Delete(System.Linq.IQueryable<WordTag> _WordTag)
        {
            foreach (WordTag _item in _WordTag)
            {
                // Rows loaded by this loop stay tracked as Deleted until SaveChanges succeeds.
                // Reusing the context without saving keeps them staged for the next SaveChanges.
                this.WordTags.Remove(_item);
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Add(WordTag _WordTag)
        {
            // An Add followed by a Delete of the same WordTag before SaveChanges writes nothing,
            // because Remove detaches an entity still in the Added state. Add followed by
            // SaveChanges inserts one row.
            this.WordTags.Add(_WordTag);
        }
    }
}
