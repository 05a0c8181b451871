using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.Domain.Dictionary;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Business.Dictionary
{
    /// <summary>
    /// 查词相关的词典基类
    /// </summary>
    public abstract partial class DictionaryBizBase : BizBase, IBiz
    {
        #region property
        /// <summary>
        /// Entity model for the dictionary database.
        /// </summary>
        protected DictionaryModel DictionaryDb
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Lower-level SQLite access to the same dictionary database.
        /// </summary>
        protected SqliteHelper DictionarySqliteHelper
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }
        #endregion property

        /// <summary>
        /// 刷新数据库连接
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void RefreshDb()
        {
        }

        /// <summary>
        /// 保存
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void Save()
        {
        }

        /// <summary>
        /// The static constructor runs once, before the first use of the type, so AsyncObject
        /// exists before any derived instance locks on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static DictionaryBizBase()
        {
            // Shared by all dictionary business instances, so a lock on it serialises access
            // across all of them.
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
