/*
 * Lazily opens the shared dictionary database for derived query classes. Reading DictionaryDb,
 * DictionarySqliteHelper or efContainer calls RefreshDb while its field is null. RefreshDb
 * rebuilds all three together, so they stay consistent with one context. AsyncObject is one static
 * lock shared by every instance.
 */
using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Common;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.EntityFramework;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Business.Dictionary
{
    /// <summary>
    /// 查词相关的词典基类
    /// </summary>
    public abstract partial class DictionaryBizBase : BizBase, IBiz
    {
        /// <summary>
        /// 所有词典业务对象共用的锁
        /// </summary>
        protected static readonly object AsyncObject;

        /// <summary>
        /// 调试日志
        /// </summary>
        protected static readonly Logger loger = new Logger();

        private DictionaryModel _DictionaryDb;
        private SqliteHelper _DictionarySqliteHelper;
        /// <summary>
        /// Built from the current context; it is rebuilt whenever RefreshDb replaces that context.
        /// </summary>
        private DictionaryEfContainer _efContainer;

        #region property
        protected DictionaryModel DictionaryDb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The first access opens the database, and so does any later access once the field
                // is null again.
                if (_DictionaryDb == null)
                {
                    RefreshDb();
                }

                return _DictionaryDb;
            }
        }

        protected SqliteHelper DictionarySqliteHelper
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (_DictionarySqliteHelper == null)
                {
                    RefreshDb();
                }

                return _DictionarySqliteHelper;
            }
        }

        /// <summary>
        /// 词典数据库的各个集合（读入内存，带上经关联表得到的成员）
        /// </summary>
        protected DictionaryEfContainer efContainer
        {
            get
            {
                if (_efContainer == null)
                {
                    RefreshDb();
                }

                return _efContainer;
            }
        }
        #endregion property

        /// <summary>
        /// 刷新数据库连接
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void RefreshDb()
        {
            // 词典数据库文件的路径来自 AppConfig；文件不存在时由其脚本建立
            string file = AppConfig.DictionaryDataFilePath;
            DbSchemaHelper.EnsureDbFile(typeof(DictionaryModel), file);

            if (_DictionaryDb != null)
            {
                // The old context is disposed before being replaced, so it must not be used after
                // a refresh.
                _DictionaryDb.Dispose();
            }

            _DictionaryDb = new DictionaryModel(GetSQLiteEntityConnectionString(typeof(DictionaryModel).FullName, file, GetConnPassword(file)));
            // This helper takes its connection string from SystemWordDB, not from the file path
            // used for the context above.
            _DictionarySqliteHelper = new SqliteHelper(SystemWordDB.GetConnString());
            // Created last because it needs the newly opened context.
            _efContainer = new DictionaryEfContainer(_DictionaryDb);
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Save()
        {
            DictionaryDb.SaveChanges();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DictionaryBizBase()
        {
            // Set once in the static constructor and shared by every derived dictionary object.
            AsyncObject = new object();
        }

        #region Cons

        /// <summary>
        /// 表示此层可以继承
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected DictionaryBizBase()
        {
        }
        #endregion Cons
    }
}
