namespace KingOfWordMemory.Domain.Integrated
{
    using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Data.Entity;
    using System.Linq.Expressions;
    using System.Data.Entity.Infrastructure;

    namespace IntegratedUserHistory
    {
        /// <summary>
        /// Entity Framework context over the user's history tables; one set per entity type, each
        /// paired with Add and two Delete overloads.
        /// </summary>
        public class IntegratedUserHistoryEntities : DbContext
        {
            /// <summary>
            /// Entity Framework fills public DbSet properties with setters when the context is
            /// constructed, so the setter has to stay.
            /// </summary>
            public DbSet<Book> Books { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            public DbSet<Plan> Plans { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            public DbSet<Question> Questions { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            public DbSet<QuestionBase> QuestionBases { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            public DbSet<Unit> Units { [MethodImpl(MethodImplOptions.NoInlining)] get; [MethodImpl(MethodImplOptions.NoInlining)] set; }

            /// <summary>
            /// The model is built from the five DbSet types and Entity Framework conventions.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnModelCreating(DbModelBuilder modelBuilder)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(Book _Book)
            {
            }

            /// <summary>
            /// This overload takes a query instead of a single entity.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<Book> _Book)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(Book _Book)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(Plan _Plan)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<Plan> _Plan)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(Plan _Plan)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(Question _Question)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<Question> _Question)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(Question _Question)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(QuestionBase _QuestionBase)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<QuestionBase> _QuestionBase)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(QuestionBase _QuestionBase)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(Unit _Unit)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Delete(IQueryable<Unit> _Unit)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Add(Unit _Unit)
            {
            }
        }
    }
}
