using System.Collections.Generic;
using System.Linq;
using KingOfWordMemory.Domain.Dictionary;

namespace KingOfWordMemory.Domain.EntityFramework
{
    using Book = KingOfWordMemory.Domain.Dictionary.Book;

    /// <summary>
    /// 词典数据库（DictionaryModel）的各个集合，读入内存并补上经关联表得到的成员：
    /// 目录按词书、年级按目录展开成行，词书带上其目录与机构。其上的查询都在内存中进行。
    /// </summary>
    public class DictionaryEfContainer
    {
        private readonly DictionaryModel _Db;

        public DictionaryEfContainer(DictionaryModel db)
        {
            _Db = db;
        }

        /// <summary>
        /// 目录，每本词书一行（BookIdentity）；没有词书的目录一行，BookIdentity 为 null
        /// </summary>
        public EntitySet<Category> CategorySet
        {
            get
            {
                // Every read reloads both tables and returns new Category objects, not the loaded
                // ones, so edits to them are not saved.
                var xrefs = _Db.BookCategoryXrefs.ToList();
                return new EntitySet<Category>(
                    from c in _Db.Categories.ToList()
                    from x in xrefs.Where(x => x.CategoryIdentity == c.CategoryIdentity).DefaultIfEmpty()
                    select new Category { CategoryIdentity = c.CategoryIdentity, Name = c.Name, Remark = c.Remark, OrderNumber = c.OrderNumber, Version = c.Version, BookIdentity = x == null ? null : x.BookIdentity });
            }
        }

        /// <summary>
        /// 年级，所属的每个目录一行（CategoryIdentity）
        /// </summary>
        public EntitySet<Grade> GradeSet
        {
            get
            {
                var xrefs = _Db.GradeCategoryXrefs.ToList();
                return new EntitySet<Grade>(
                    from g in _Db.Grades.ToList()
                    from x in xrefs.Where(x => x.GradeIdentity == g.GradeIdentity)
                    select new Grade { GradeIdentity = g.GradeIdentity, GradeName = g.GradeName, Remark = g.Remark, OrderNumber = g.OrderNumber, Version = g.Version, CategoryIdentity = x.CategoryIdentity });
            }
        }

        /// <summary>
        /// 词书（由上下文跟踪），带上目录和可以使用的机构
        /// </summary>
        public EntitySet<Book> BookSet
        {
            get
            {
                // Each read loads every book and link row again, so read the property once rather
                // than inside a loop.
                var books = _Db.Books.ToList();
                var xrefs = _Db.BookCategoryXrefs.ToList();
                var organizations = _Db.BookSupportOrganizations.ToList();
                foreach (var book in books)
                {
                    // When a book is in several categories, only the first link read is kept.
                    book.CategoryIdentity = xrefs.Where(x => x.BookIdentity == book.BookIdentity).Select(x => x.CategoryIdentity).FirstOrDefault();
                    book.BookSupportOrganization = organizations.Where(x => x.BookIdentity == book.BookIdentity).ToList();
                }

                return new EntitySet<Book>(books);
            }
        }

        public EntitySet<BookSupportOrganization> BookSupportOrganizationSet
        {
            get { return new EntitySet<BookSupportOrganization>(_Db.BookSupportOrganizations.ToList()); }
        }

        /// <summary>
        /// 记忆日志（由上下文跟踪，改动随 SaveChanges 保存）
        /// </summary>
        public EntitySet<MemoryLog> MemoryLogSet
        {
            get { return new EntitySet<MemoryLog>(_Db.MemoryLogs.ToList()); }
        }

        /// <summary>
        /// 年级表本身（每个年级一行）
        /// </summary>
        public IQueryable<Grade> GetGradeSet()
        {
            // Unlike GradeSet, this is the table's query itself, one row per grade, with
            // CategoryIdentity unset.
            return _Db.Grades;
        }
    }

    /// <summary>
    /// 读入内存的一个集合
    /// </summary>
    public class EntitySet<T> : List<T>
    {
        public EntitySet(IEnumerable<T> items)
            : base(items)
        {
        }

        /// <summary>
        /// 内存中的行已带有其关联对象（见 DictionaryEfContainer），无需再加载，返回本集合
        /// </summary>
        public EntitySet<T> Include(string path)
        {
            // path is ignored.
            return this;
        }
    }
}
