/*
 * Base for business classes that work on one user's learning-history SQLite database. The database
 * is reached both through an Entity Framework context and through SqliteHelper. SetDb must come
 * first: it builds the file path from the username, makes sure the file exists, and then RefreshDb
 * opens both accessors. Local loads each entity set once per context and later reads the in-memory
 * copy.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.UserHistory;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Common;
using KingOfWordMemory.Common.Log;

namespace KingOfWordMemory.Business.UserHistory
{
    public abstract class UserHistoryBizBase : BizBase, IBiz
    {
        /// <summary>
        /// Static, so one lock object is shared by every instance of every subclass.
        /// </summary>
        protected static readonly object AsyncObject = new object();

        private UserHistoryModel _UhDb;
        private SqliteHelper _UhSqliteHelper;
        private string _UhDbFilePath;

        /// <summary>
        /// 已整表读入上下文的数据集（其后只用 Local）
        /// </summary>
        private readonly HashSet<Type> _LoadedSets = new HashSet<Type>();

        public UserHistoryBizBase()
        {
        }

        /// <summary>
        /// 当前用户的学习历史库；SetDb 之前为 null
        /// </summary>
        protected UserHistoryModel UhDb
        {
            get
            {
                return _UhDb;
            }
        }

        /// <summary>
        /// 同一数据库的 SQLite 直接访问；SetDb 之前为 null
        /// </summary>
        protected SqliteHelper UhSqliteHelper
        {
            get
            {
                return _UhSqliteHelper;
            }
        }

        /// <summary>
        /// 重新打开当前用户的数据库，丢弃上下文中读入的数据
        /// </summary>
        public override void RefreshDb()
        {
            // Before SetDb there is nothing to reopen, so UhDb stays null.
            if (_UhDbFilePath == null)
            {
                return;
            }

            if (_UhDb != null)
            {
                // The old context is disposed so its loaded and tracked entities are dropped.
                _UhDb.Dispose();
            }

            // This must be cleared along with the context, or Local would skip Load on the new
            // context and return an empty Local set.
            _LoadedSets.Clear();
            _UhDb = new UserHistoryModel(GetSQLiteEntityConnectionString(typeof(UserHistoryModel).FullName, _UhDbFilePath, GetConnPassword(_UhDbFilePath)));
            _UhSqliteHelper = new SqliteHelper(WordDBInfo.GetConnString(_UhDbFilePath));
        }

        /// <summary>
        /// 设置当前用户的数据库
        /// </summary>
        /// <param name="username"></param>
        public void SetDb(string username)
        {
            // 每个用户一个 SQLite 文件，没有时按脚本建立
            _UhDbFilePath = string.Format(AppConfig.UserHistoryDataFilePathTemplate, username);
            DbSchemaHelper.EnsureDbFile(typeof(UserHistoryModel), _UhDbFilePath);
            RefreshDb();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public virtual void Save()
        {
            // This throws NullReferenceException if SetDb has not been called.
            UhDb.SaveChanges();
        }

        /// <summary>
        /// 数据集的全部数据（含已加入、未保存的）：第一次整表读入，其后取上下文中的
        /// </summary>
        protected List<T> Local<T>(DbSet<T> set) where T : class
        {
            // HashSet.Add returns false for a type already present, so Load runs only once per
            // entity type until RefreshDb.
            if (_LoadedSets.Add(typeof(T)))
            {
                set.Load();
            }

            // ToList copies the items, so adding to the returned list does not add anything to the
            // context.
            return set.Local.ToList();
        }
    }
}
