/*
 * Holds a single open word book database at a time, chosen by book identity. SetDb switches books,
 * OpenDb and CloseDb dispose and replace the context together with its SqliteHelper, and RefreshDb
 * recreates a missing file for the current identity. Derived classes read BookDb, BookSqliteHelper
 * and BookIdentity as this shared current-book state.
 */
using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Domain.Book;
using KingOfWordMemory.Domain.Core;
using System.IO;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Business.Book
{
    public abstract class BookBizBase : BizBase, IBiz
    {
        private string _BookIdentity;
        private BookModel _BookDb;
        private SqliteHelper _BookSqliteHelper;

        #region property

        /// <summary>
        /// 词书数据库对象
        /// </summary>
        protected BookModel BookDb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _BookDb;
            }
        }

        protected SqliteHelper BookSqliteHelper
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _BookSqliteHelper;
            }
        }

        /// <summary>
        /// SetDb 选定的词书标识
        /// </summary>
        protected string BookIdentity
        {
            get
            {
                return _BookIdentity;
            }
        }

        #endregion property

        /// <summary>
        /// 刷新数据库连接
        /// 如果手机发生卸载软件，然后重新安装，这回导致Database/Book 下面文件都没有了，
        /// 而此时BookBiz.BookDb已经赋了新值，更糟糕的是这个新值中预定文件确没有建立，因为那是已经是上次软件运行的最后的使用时间了，
        /// 这回导致一系列的错误。
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void RefreshDb()
        {
            // With no book selected there is no file path to build, so nothing is opened.
            if (_BookIdentity == null)
            {
                return;
            }

            // 文件没有了就按随程序发布的脚本重新建立
            string file = GetBookDbFilePath(_BookIdentity);
            // Recreates the file from its schema when it has gone missing, then always reopens, so
            // a stale context is replaced.
            DbSchemaHelper.EnsureDbFile(typeof(BookModel), file);
            OpenDb(file);
        }

        /// <summary>
        /// 设置词书的数据对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetDb(string bookIdentity)
        {
            // Selecting the book that is already open keeps the existing context and its unsaved
            // changes.
            if (bookIdentity == _BookIdentity && _BookDb != null)
            {
                return true;
            }

            // The identity is kept even when the file is missing below, so a later RefreshDb
            // creates and opens that book's file.
            _BookIdentity = bookIdentity;
            string file = GetBookDbFilePath(bookIdentity);
            if (!File.Exists(file))
            {
                // On a missing file the previous book is closed, so BookDb becomes null and the
                // caller must respect the false result.
                CloseDb();
                return false;
            }

            OpenDb(file);
            return true;
        }

        /// <summary>
        /// 词书数据库文件的路径（AppConfig.BookDataFilePathTemplate，每本词书一个文件）
        /// </summary>
        private string GetBookDbFilePath(string bookIdentity)
        {
            // Each identity maps to its own file through the path template.
            return string.Format(AppConfig.BookDataFilePathTemplate, bookIdentity);
        }

        private void OpenDb(string file)
        {
            // The previous context is disposed first, so only one book context is ever held.
            CloseDb();
            string connectionString = WordDBInfo.GetConnString(file);
            _BookDb = new BookModel(connectionString);
            _BookSqliteHelper = new SqliteHelper(connectionString);
        }

        private void CloseDb()
        {
            if (_BookDb != null)
            {
                _BookDb.Dispose();
            }

            _BookDb = null;
            _BookSqliteHelper = null;
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Save()
        {
            // Saves tracked changes of whichever book is currently selected.
            BookDb.SaveChanges();
        }

        #region Cons

        /// <summary>
        /// 表示此层可以继承
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected BookBizBase()
        {
        }
        #endregion Cons
    }
}
