using System.Runtime.CompilerServices;
using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Core;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Integrated;
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;
using KingOfWordMemory.Res;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// base class of integrated user history
    /// </summary>
    public abstract class IntegratedUserHistoryBizBase : BizBase, IBiz
    {
        /// <summary>
        /// The constructor takes no username, so the local history store is chosen by SetDb.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public IntegratedUserHistoryBizBase() { }

        IntegratedUserHistoryEntities _IUhDb;
        SqliteHelper _IUhSqliteHelper;
        string _Username;

        /// <summary>
        /// the current integrated user history context
        /// </summary>
        protected IntegratedUserHistoryEntities IUhDb 
        {
            // This is the Entity Framework context over the local user history.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IUhDb; }
        }

        /// <summary>
        /// sqlite helper
        /// </summary>
        protected SqliteHelper IUhSqliteHelper 
        {
            // This helper works beside IUhDb and reaches the same local store without going
            // through the entity context.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _IUhSqliteHelper; }
        }

        /// <summary>
        /// refresh the context, if not use this methods will case the query data
        /// modified after save really not reflection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void RefreshDb()
        {
            if (_Username != null)
            {
                SetDb(_Username);
            }
        }

        /// <summary>
        /// set current integrated userhistory data
        /// </summary>
        /// <param name="username">user name</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDb(string username)
        {
            string file = string.Format(AppIntegratedConfig.IntegratedUserHistoryDataFilePathTemplate, username);
            DbSchemaHelper.EnsureDbFile(typeof(IntegratedUserHistoryEntities), file);
            string connectionString = WordDBInfo.GetConnString(file);

            if (_IUhDb != null)
            {
                _IUhDb.Dispose();
            }

            _IUhDb = new IntegratedUserHistoryEntities(connectionString);
            _IUhSqliteHelper = new SqliteHelper(connectionString);
            _Username = username;
        }

        /// <summary>
        /// save to database
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Save()
        {
            IUhDb.SaveChanges();
        }
    }
}
