using KingOfWordMemory.Business;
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

        public UserHistoryBizBase()
        {
        }

        /// <summary>
        /// Always returns null; subclasses must check before querying.
        /// </summary>
        protected UserHistoryModel UhDb
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Always returns null, so any call through it fails.
        /// </summary>
        protected SqliteHelper UhSqliteHelper
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Does nothing, so refreshing leaves the database state unchanged.
        /// </summary>
        public override void RefreshDb()
        {
        }

        /// <summary>
        /// 设置当前用户的数据库
        /// </summary>
        /// <param name="username"></param>
        public void SetDb(string username)
        {
        }

        /// <summary>
        /// 保存
        /// </summary>
        public virtual void Save()
        {
        }
    }
}
