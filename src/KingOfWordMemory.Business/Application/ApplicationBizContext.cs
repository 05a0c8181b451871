/*
 * Groups the business objects for the local application database; here that is a single
 * LoginHistoryBiz, created on first read and then kept.
 */
using KingOfWordMemory.Business.Core;

namespace KingOfWordMemory.Business.Application
{
    public class ApplicationBizContext : BizContextBase, IBiz
    {
        /// <summary>
        /// 由业务层的上下文（BizContext）创建；上下文之间经 BizBase.BC 互通，无需另存
        /// </summary>
        public ApplicationBizContext(BizContext bizContext)
        {
        }

        private LoginHistoryBiz _LoginHistoryBiz;
        public LoginHistoryBiz LoginHistoryBiz
        {
            get
            {
                if (_LoginHistoryBiz == null)
                {
                    _LoginHistoryBiz = new LoginHistoryBiz();
                }

                return _LoginHistoryBiz;
            }
        }

        public override void RefreshDb()
        {
            // Reading the property creates LoginHistoryBiz if needed, so a refresh always leaves
            // it with a newly opened context.
            LoginHistoryBiz.RefreshDb();
        }
    }
}
