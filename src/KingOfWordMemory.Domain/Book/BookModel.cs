/*
 * Wraps one word book's SQLite database in an Entity Framework 6 context, exposing its images,
 * info rows, units and unit words as sets. The Add and Delete helpers only stage inserts and
 * removals in the change tracker. Nothing is written to the file until SaveChanges is called on
 * the context.
 */
using KingOfWordMemory.Domain.Core;
using System.Data.Entity;
using System.Data.SQLite;
using System.Linq;

namespace KingOfWordMemory.Domain.Book
{
    /// <summary>
    /// Passing true as the second base argument gives the context ownership of the SQLite
    /// connection, so disposing a BookModel also disposes its connection.
    /// </summary>
    public class BookModel : DbContext
    {
        #region Cons
        /// <summary>
        /// 以 SQLite 连接字符串（如 "Data Source=文件路径"）打开一本词书的数据库
        /// </summary>
        public BookModel(string connectionString)
            : base(new SQLiteConnection(connectionString), true)
        {
        }
        #endregion

        /// <summary>
        /// Nothing is configured here, so tables, columns and keys follow Entity Framework's
        /// default conventions.
        /// </summary>
        protected override void OnModelCreating(System.Data.Entity.DbModelBuilder modelBuilder)
        {
        }

        public DbSet<Image> Images { get; set; }
        public DbSet<Info> Infos { get; set; }
        public DbSet<Unit> Units { get; set; }
        public DbSet<UnitWord> UnitWords { get; set; }
        public void Delete(Image _Image)
        {
            this.Images.Remove(_Image);
        }
        /// <summary>
        /// Enumerating the query runs it against the database, and each returned entity is marked
        /// Deleted. An empty result removes nothing.
        /// </summary>
        public void Delete(IQueryable<Image> _Image)
        {
            foreach (Image _item in _Image)
            {
                this.Images.Remove(_item);
            }
        }
        public void Add(Image _Image)
        {
            this.Images.Add(_Image);
        }
        public void Delete(Info _Info)
        {
            this.Infos.Remove(_Info);
        }
        public void Delete(IQueryable<Info> _Info)
        {
            foreach (Info _item in _Info)
            {
                this.Infos.Remove(_item);
            }
        }
        public void Add(Info _Info)
        {
            this.Infos.Add(_Info);
        }
        public void Delete(Unit _Unit)
        {
            this.Units.Remove(_Unit);
        }
        public void Delete(IQueryable<Unit> _Unit)
        {
            foreach (Unit _item in _Unit)
            {
                this.Units.Remove(_item);
            }
        }
        public void Add(Unit _Unit)
        {
            this.Units.Add(_Unit);
        }
        public void Delete(UnitWord _UnitWord)
        {
            this.UnitWords.Remove(_UnitWord);
        }
        public void Delete(IQueryable<UnitWord> _UnitWord)
        {
            foreach (UnitWord _item in _UnitWord)
            {
                this.UnitWords.Remove(_item);
            }
        }
        /// <summary>
        /// The entity is marked Added, and its row is inserted at the next SaveChanges.
        /// </summary>
        public void Add(UnitWord _UnitWord)
        {
            this.UnitWords.Add(_UnitWord);
        }
    }
}
