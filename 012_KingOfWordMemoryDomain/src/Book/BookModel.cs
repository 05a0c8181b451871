using KingOfWordMemory.Domain.Core;
using System.Data.Entity;
using System.Linq;

namespace KingOfWordMemory.Domain.Book
{
    public class BookModel : DbContext
    {
        /// <summary>
        /// Adds no fluent configuration, so tables and keys for every set below come from Entity
        /// Framework conventions and attributes on the entity classes.
        /// </summary>
        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
        }

        /// <summary>
        /// Entity Framework maps each entity type exposed by these DbSet properties, and queries
        /// run through them.
        /// </summary>
        public DbSet<Image> Images { get; set; }
        public DbSet<Info> Infos { get; set; }
        public DbSet<Unit> Units { get; set; }
        public DbSet<UnitWord> UnitWords { get; set; }
        public void Delete(Image _Image)
        {
            
        }
        public void Delete(IQueryable<Image> _Image)
        {
            
        }
        public void Add(Image _Image)
        {
            
        }
        public void Delete(Info _Info)
        {
            
        }
        public void Delete(IQueryable<Info> _Info)
        {
            
        }
        public void Add(Info _Info)
        {
            
        }
        public void Delete(Unit _Unit)
        {
            
        }
        public void Delete(IQueryable<Unit> _Unit)
        {
            
        }
        public void Add(Unit _Unit)
        {
            
        }
        public void Delete(UnitWord _UnitWord)
        {
            
        }
        public void Delete(IQueryable<UnitWord> _UnitWord)
        {
            
        }
        public void Add(UnitWord _UnitWord)
        {
            
        }
    }
}
