using System;
using System.Data.Entity;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 一次用户历史数据操作的范围：Complete 提交当前用户历史库（UserHistoryBizBase.SetDb 所设）中的改动
    /// </summary>
    public class DaoRunner : IDisposable
    {
        /// <summary>
        /// 当前用户的历史库
        /// </summary>
        internal static DbContext CurrentDb { get; set; }

        private readonly DbContext _Db;

        public DaoRunner()
        {
            _Db = CurrentDb;
        }

        /// <summary>
        /// 提交
        /// </summary>
        public void Complete()
        {
            if (_Db != null)
            {
                _Db.SaveChanges();
            }
        }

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
