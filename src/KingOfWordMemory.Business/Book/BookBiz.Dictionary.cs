using System.Collections.Generic;
using KingOfWordMemory.DataContract;

namespace KingOfWordMemory.Business.Book
{
    public partial class BookBiz
    {
        /// <summary>
        /// 登录用户可以免费使用的词书（会话的用户信息中的 UserFreeUseBooks）
        /// </summary>
        public List<UserFreeUseBook> UserFreeUseBooks()
        {
            // A missing list is returned as an empty one, so callers can enumerate without a null
            // check.
            return AppConfigManager.Instance.UserInfo.UserFreeUseBooks ?? new List<UserFreeUseBook>();
        }
    }
}
