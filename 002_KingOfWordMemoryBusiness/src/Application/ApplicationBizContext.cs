using KingOfWordMemory.Business.Core;

namespace KingOfWordMemory.Business.Application
{
    public class ApplicationBizContext : BizContextBase, IBiz
    {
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

        public void RefreshDb()
        {
            LoginHistoryBiz.RefreshDb();
        }
    }
}
