/*
 * Maps five history tables (Book, Plan, Question, QuestionBase, Unit) onto a SQLite database
 * through an Entity Framework context. The constructor builds the context over a new
 * SQLiteConnection that the context owns, so disposing the context also disposes that connection.
 * OnModelCreating sets the key of each entity type, and the Add and Delete methods only change
 * what the context tracks. Rows are inserted or removed in the database only when SaveChanges is
 * later called on the same instance, so callers stage their changes here, save, and then dispose
 * the context.
 */
namespace KingOfWordMemory.Domain.Integrated
{
    using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using System.Data.Entity.Infrastructure;
    using System.Data.SQLite;
    using KingOfWordMemory.Domain.Entity;
    using KingOfWordMemory.Domain.Integrated.Entity;

    namespace IntegratedUserHistory
    {
        /// <summary>
        /// Entity Framework context over the user's history tables; one set per entity type, each
        /// paired with Add and two Delete overloads.
        /// </summary>
        public class IntegratedUserHistoryEntities : DbContext
        {
            #region Cons
            /// <summary>
            /// 以 SQLite 连接字符串（如 "Data Source=文件路径"）打开整合用户历史数据库
            /// </summary>
            public IntegratedUserHistoryEntities(string connectionString)
                : base(new SQLiteConnection(connectionString), true)
            {
            }
            #endregion

            /// <summary>
            /// Entity Framework fills public DbSet properties with setters when the context is
            /// constructed, so the setter has to stay.
            /// </summary>
            public DbSet<Book> Books { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            /// <summary>
            /// Like Books, Entity Framework assigns this set when the context is constructed, and
            /// the Plan overloads of Add and Delete stage their changes through it.
            /// </summary>
            public DbSet<Plan> Plans { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            public DbSet<Question> Questions { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            public DbSet<QuestionBase> QuestionBases { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            public DbSet<Unit> Units { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            /// <summary>
            /// The model is built from the five DbSet types and Entity Framework conventions; each
            /// type is keyed by its identity string, and the UI types derived from them are no
            /// entities.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnModelCreating(DbModelBuilder modelBuilder)
            {
                // By convention, Entity Framework only finds a key property named Id or the type
                // name plus Id. Without these five HasKey calls, building the model fails because
                // no key is defined.
                modelBuilder.Entity<Book>().HasKey(e => e.BookIdentity);
                modelBuilder.Entity<Plan>().HasKey(e => e.PlanIdentity);
                modelBuilder.Entity<Question>().HasKey(e => e.QuestionIdentity);
                modelBuilder.Entity<QuestionBase>().HasKey(e => e.QuestionBaseIdentity);
                modelBuilder.Entity<Unit>().HasKey(e => e.UnitIdentity);
                // Ignore keeps these four types out of the model, so Entity Framework maps no
                // table or discriminator column for them.
                modelBuilder.Ignore<BookEx>();
                modelBuilder.Ignore<UnitEx>();
                modelBuilder.Ignore<QuestionEx>();
                modelBuilder.Ignore<QuestionBaseEx>();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(Book _Book)
            {
                // Remove only marks a tracked entity as Deleted. Entity Framework throws
                // InvalidOperationException for an entity this context is not tracking, and the
                // row stays in the database until SaveChanges.
                this.Books.Remove(_Book);
            }

            /// <summary>
            /// This overload takes a query instead of a single entity.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<Book> _Book)
            {
                // Enumerating the query runs it against the database. Each returned entity is then
                // marked Deleted, and an empty result removes nothing.
                foreach (Book _item in _Book)
                {
                    this.Books.Remove(_item);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(Book _Book)
            {
                // Add marks the book as Added so that SaveChanges inserts it. By convention, a
                // string key gets no value from the database, so the caller has to fill
                // BookIdentity before saving.
                this.Books.Add(_Book);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(Plan _Plan)
            {
                // Works like Delete(Book): the plan has to be tracked by this context, and the row
                // goes only on SaveChanges.
                this.Plans.Remove(_Plan);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<Plan> _Plan)
            {
                // Works like the query overload for books: the query is run, and each plan it
                // yields is marked Deleted.
                foreach (Plan _item in _Plan)
                {
                    this.Plans.Remove(_item);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(Plan _Plan)
            {
                // The caller has to set PlanIdentity before SaveChanges inserts the plan.
                this.Plans.Add(_Plan);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(Question _Question)
            {
                // Marks a tracked question as Deleted; it is removed from the database on
                // SaveChanges.
                this.Questions.Remove(_Question);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<Question> _Question)
            {
                foreach (Question _item in _Question)
                {
                    this.Questions.Remove(_item);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(Question _Question)
            {
                // The caller supplies QuestionIdentity, since nothing here generates it.
                this.Questions.Add(_Question);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(QuestionBase _QuestionBase)
            {
                this.QuestionBases.Remove(_QuestionBase);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<QuestionBase> _QuestionBase)
            {
                // Each QuestionBase the query returns is staged for deletion, and an empty query
                // changes nothing.
                foreach (QuestionBase _item in _QuestionBase)
                {
                    this.QuestionBases.Remove(_item);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(QuestionBase _QuestionBase)
            {
                this.QuestionBases.Add(_QuestionBase);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(Unit _Unit)
            {
                this.Units.Remove(_Unit);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<Unit> _Unit)
            {
                foreach (Unit _item in _Unit)
                {
                    this.Units.Remove(_item);
                }
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(Unit _Unit)
            {
                // The caller has to set UnitIdentity before saving. The unit is written only when
                // SaveChanges runs on this same context.
                this.Units.Add(_Unit);
            }
        }
    }
}
