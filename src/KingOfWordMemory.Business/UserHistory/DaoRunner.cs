using System;
using System.Data.Entity;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 一次用户历史数据操作的范围：Complete 提交构造时给的用户历史库（UserHistoryBizBase.UhDb）中的改动
    /// </summary>
    public class DaoRunner : IDisposable
    {
        private readonly DbContext _Db;

        /// <summary>
        /// Without a context, Complete does nothing; Helper.CreateDao always builds this kind.
        /// </summary>
        public DaoRunner()
        {
        }

        public DaoRunner(DbContext db)
        {
            _Db = db;
        }

        /// <summary>
        /// 提交（没有给库时没有可提交的）
        /// </summary>
        public void Complete()
        {
            if (_Db != null)
            {
                _Db.SaveChanges();
            }
        }

        /// <summary>
        /// Dispose neither saves nor discards anything, so only Complete commits.
        /// </summary>
        public void Dispose()
        {
        }
    }

    internal static class Helper
    {
        public static DaoRunner CreateDao()
        {
            return new DaoRunner();
        }
    }
}
