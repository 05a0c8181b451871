using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Domain.Book;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Business.Book
{
    /// <summary>
    /// Base for book access; SetDb chooses which book database BookDb and BookSqliteHelper refer
    /// to.
    /// </summary>
    public abstract class BookBizBase : BizBase, IBiz
    {
        #region property

        /// <summary>
        /// 词书数据库对象
        /// </summary>
        protected BookModel BookDb
        {
            // Valid only after SetDb; RefreshDb re-creates it when the files beneath it have gone.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        protected SqliteHelper BookSqliteHelper
        {
            // Raw SQLite access to the same book database as BookDb.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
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
        }

        /// <summary>
        /// 设置词书的数据对象
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool SetDb(string bookIdentity)
        {
            // The boolean reports whether the database for this book identity could be set.
            return true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Save()
        {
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
