/*
 * Data contracts that describe a user. UserInfo gathers identity fields, a UserWealth record, and
 * separate lists of bought, free-use and trial books, bought words and book prices. The small book
 * and word classes each wrap one string identifier, and UserWealth holds money, coin and level
 * figures. Every public property is a DataMember with no Name, Order or IsRequired set. Wire names
 * therefore follow the property names, and an absent element leaves the default 0, false or null.
 */
using System.Collections.Generic;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// 用户信息
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public partial class UserInfo
    {
        private int userId;
        /// <summary>
        /// Username and Nickname are distinct fields; nothing here fills one from the other or
        /// checks either for null or empty.
        /// </summary>
        private string username;
        private string nickname;
        /// <summary>
        /// This is an opaque string, and no parsing or format check happens in this class.
        /// </summary>
        private string hardwareInfo;
        /// <summary>
        /// None of the list fields is initialised, so a UserInfo built with new, or received
        /// without that element, has null lists rather than empty ones.
        /// </summary>
        private List<UserBoughtBook> userBoughtBooks;
        private List<UserFreeUseBook> userFreeUseBooks;
        private List<TasteBook> tasteBooks;
        /// <summary>
        /// This is a free string that no code here ties to UserWealth.Level.
        /// </summary>
        private string userHonor;
        private UserWealth userWealth;
        private List<UserBoughtWord> userBoughtWords;
        /// <summary>
        /// It is stored on its own and not derived from UserBoughtBooks or UserBoughtWords, so the
        /// flag and the lists can disagree.
        /// </summary>
        private bool isPaymentUser;
        /// <summary>
        /// It is not validated here, and any string, including null, is accepted.
        /// </summary>
        private string email;
        private List<BookPriceInfo> bookPriceInfos;

        /// <summary>
        /// 得到或设置用户编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        /// <summary>
        /// 得到或设置用户名
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Username
        {
            get { return username; }
            set { username = value; }
        }
        /// <summary>
        /// 得到或设置昵称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Nickname
        {
            get { return nickname; }
            set { nickname = value; }
        }
        /// <summary>
        /// 得到或设置所使用硬件信息
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string HardwareInfo
        {
            get { return hardwareInfo; }
            set { hardwareInfo = value; }
        }
        /// <summary>
        /// 得到或设置用户已购书列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<UserBoughtBook> UserBoughtBooks
        {
            get { return userBoughtBooks; }
            set { userBoughtBooks = value; }
        }
        /// <summary>
        /// 得到或设置用户免费使用书列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<UserFreeUseBook> UserFreeUseBooks
        {
            get { return userFreeUseBooks; }
            set { userFreeUseBooks = value; }
        }
        /// <summary>
        /// 得到或设置试用图书列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<TasteBook> TasteBooks
        {
            get { return tasteBooks; }
            set { tasteBooks = value; }
        }
        /// <summary>
        /// 得到或设置用户称号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UserHonor
        {
            get { return userHonor; }
            set { userHonor = value; }
        }
        /// <summary>
        /// 得到或设置财富信息
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public UserWealth UserWealth
        {
            get { return userWealth; }
            set { userWealth = value; }
        }
        /// <summary>
        /// 得到或设置用户已购词汇列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<UserBoughtWord> UserBoughtWords
        {
            get { return userBoughtWords; }
            set { userBoughtWords = value; }
        }
        /// <summary>
        /// 得到或设置是否为付费用户
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsPaymentUser
        {
            get { return isPaymentUser; }
            set { isPaymentUser = value; }
        }
        /// <summary>
        /// 得到或设置电子邮件
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// 得到或设置词书价格列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<BookPriceInfo> BookPriceInfos
        {
            get { return bookPriceInfos; }
            set { bookPriceInfos = value; }
        }
    }
    /// <summary>
    /// 用户已购书
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public partial class UserBoughtBook
    {
        /// <summary>
        /// UserBoughtBook and UserFreeUseBook have the same single member but are separate
        /// contracts, so an instance of one cannot stand in for the other in UserInfo's lists.
        /// </summary>
        private string bookIdentity;
        /// <summary>
        /// 得到或设置书标识
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BookIdentity
        {
            get { return bookIdentity; }
            set { bookIdentity = value; }
        }
    }
    /// <summary>
    /// 用户免费使用书
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UserFreeUseBook
    {
        private string bookIdentity;
        /// <summary>
        /// 得到或设置书标识
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string BookIdentity
        {
            get { return bookIdentity; }
            set { bookIdentity = value; }
        }
    }
    /// <summary>
    /// 用户已购词汇
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public partial class UserBoughtWord
    {
        /// <summary>
        /// Each entry is identified by its word text alone, and nothing here stops the same
        /// WordName from appearing twice in UserInfo.UserBoughtWords.
        /// </summary>
        private string wordName;
        /// <summary>
        /// 得到或设置词汇名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string WordName
        {
            get { return wordName; }
            set { wordName = value; }
        }
    }
    /// <summary>
    /// 用户财富
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class UserWealth
    {
        /// <summary>
        /// Money and coin amounts are decimal, so a sum such as 0.1 + 0.2 comes out exactly 0.3
        /// when amounts are added.
        /// </summary>
        private decimal balance;
        private decimal memoryCoin;
        /// <summary>
        /// Level is an int, while the two day counts beside it are decimal and can hold fractional
        /// progress.
        /// </summary>
        private int level;
        /// <summary>
        /// The target and completed day counts are stored separately and nothing here compares
        /// them. Remaining days must be worked out by the reader; for example, 30 and 12 give 18.
        /// </summary>
        private decimal nextLevelActiveDays;
        private decimal nextLevelFinishedActiveDays;
        /// <summary>
        /// 得到或设置金钱余额
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal Balance
        {
            get { return balance; }
            set { balance = value; }
        }
        /// <summary>
        /// 得到或设置记忆币
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal MemoryCoin
        {
            get { return memoryCoin; }
            set { memoryCoin = value; }
        }
        /// <summary>
        /// 得到或设置等级
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int Level
        {
            get { return level; }
            set { level = value; }
        }
        /// <summary>
        /// 得到或设置升级所需活跃天数
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal NextLevelActiveDays
        {
            get { return nextLevelActiveDays; }
            set { nextLevelActiveDays = value; }
        }
        /// <summary>
        /// 得到或设置升级已完成活跃天数
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public decimal NextLevelFinishedActiveDays
        {
            get { return nextLevelFinishedActiveDays; }
            set { nextLevelFinishedActiveDays = value; }
        }
    }
}
