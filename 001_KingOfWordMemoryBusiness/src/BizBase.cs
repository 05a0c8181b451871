using KingOfWordMemory.Business.Core;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Business
{
    /// <summary>
    /// Abstract base for the business classes in this assembly; it layers a BizContext accessor
    /// over Core.BizBase.
    /// </summary>
    public abstract class BizBase : Core.BizBase
    {
        #region property

        /// <summary>
        /// Shared business context for derived classes.
        /// </summary>
        protected BizContext BC
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
        }

        #endregion property

        #region cons
        /// <summary>
        /// Does nothing beyond the base constructor, so derived classes get no extra setup here.
        /// </summary>
        public BizBase()
            : base()
        {
        }
        #endregion cons

        /// <summary>
        /// 刷新数据库
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void RefreshDb()
        {
        }
    }
}
