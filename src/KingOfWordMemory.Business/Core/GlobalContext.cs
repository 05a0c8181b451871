using System;
using System.Collections.Generic;
using System.Linq;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.Dictionary;
using KingOfWordMemory.DataContract;
using BookBiz = KingOfWordMemory.Business.Book.BookBiz;

namespace KingOfWordMemory.Core
{
    /// <summary>
    /// 程序全局共用的对象：会话（登录的用户）与词典、词书的业务对象（各一个）
    /// </summary>
    public static class GlobalContext
    {
        /// <summary>
        /// Created once per run, so Session.StartTime is fixed for the whole run.
        /// </summary>
        private static readonly Session _Session = new Session();
        private static DictionaryBiz _DictionaryBiz;
        private static BookBiz _BookBiz;

        public static Session Session
        {
            get { return _Session; }
        }

        public static DictionaryBiz DictionaryBiz
        {
            // Resolved from BizIoc on first use, then the same instance is reused for the run.
            get { return _DictionaryBiz ?? (_DictionaryBiz = BizIoc.GetInstance<DictionaryBiz>()); }
        }

        public static BookBiz BookBiz
        {
            get { return _BookBiz ?? (_BookBiz = BizIoc.GetInstance<BookBiz>()); }
        }
    }

    /// <summary>
    /// 本次运行的会话
    /// </summary>
    public class Session
    {
        public Session()
        {
            StartTime = DateTime.Now;
        }

        /// <summary>会话开始的时间</summary>
        public DateTime StartTime { get; private set; }

        /// <summary>
        /// 登录的用户（取自 AppConfigManager 的用户信息，刷新后即为新的信息）
        /// </summary>
        public SessionUser User
        {
            // A new wrapper on every read, so it always reflects the current AppConfigManager user
            // info, e.g. after RefreshUserInfo.
            get { return new SessionUser(AppConfigManager.Instance.UserInfo); }
        }
    }

    /// <summary>
    /// 会话中的用户
    /// </summary>
    public class SessionUser
    {
        private readonly UserInfo _UserInfo;

        public SessionUser(UserInfo userInfo)
        {
            _UserInfo = userInfo;
        }

        /// <summary>用户编号</summary>
        public int Identity
        {
            get { return _UserInfo.UserId; }
        }

        /// <summary>已购词书的标识</summary>
        public List<string> BoughtBookGuidCollection
        {
            // A missing bought-book list gives an empty list, never null.
            get { return (_UserInfo.UserBoughtBooks ?? new List<UserBoughtBook>()).Select(x => x.BookIdentity).ToList(); }
        }

        /// <summary>服务期限</summary>
        public UserLicense UserLicense
        {
            get { return new UserLicense { ServiceExpirationTime = _UserInfo.ServiceExpirationTime }; }
        }

        /// <summary>
        /// 用户的级别：可以使用 BookLevel 不超过它的词书
        /// </summary>
        public int ApiLevel()
        {
            // A user without wealth info has level 0.
            return _UserInfo.UserWealth == null ? 0 : _UserInfo.UserWealth.Level;
        }
    }

    /// <summary>
    /// 用户的服务许可
    /// </summary>
    public class UserLicense
    {
        /// <summary>服务到期时间；没有服务时为 null</summary>
        public DateTime? ServiceExpirationTime { get; set; }
    }
}
