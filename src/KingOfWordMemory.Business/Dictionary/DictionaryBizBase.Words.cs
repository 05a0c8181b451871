using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LoginServiceClient = KingOfWordMemory.Business.LoginServiceReference.LoginServiceClient;
using KingOfWordMemory.Common;
using KingOfWordMemory.Core;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using DictionaryBook = KingOfWordMemory.Domain.Dictionary.Book;
using BookBiz = KingOfWordMemory.Business.Book.BookBiz;

namespace KingOfWordMemory.Business.Dictionary
{
    /// <summary>
    /// 查词、词书筛选与购买单词所用的成员
    /// </summary>
    public abstract partial class DictionaryBizBase
    {
        /// <summary>
        /// 登录用户的级别（用户信息中的等级）：级别低于 BookLevel 的词书不列出
        /// </summary>
        protected int UserApiLevel
        {
            // Same rule as SessionUser.ApiLevel: no wealth info means level 0.
            get { return UserInfo.UserWealth == null ? 0 : UserInfo.UserWealth.Level; }
        }

        /// <summary>
        /// 进一步处理列出的词书：按服务端记录的用户已购词书标出 IsBuy
        /// </summary>
        protected void FutherProccessBooks(List<BookEx> books, int userId)
        {
            LoginServiceClient client = GetLoginServiceClient();
            // A null reply from the service counts as no bought books.
            List<string> bought = (client.GetUserBoughtBooks(userId) ?? new DataContract.UserBoughtBook[0]).Select(x => x.BookIdentity).ToList();
            client.AutoClose();

            // Every book is assigned, so books not bought get false instead of keeping an earlier
            // value.
            books.ForEach(x => x.IsBuy = bought.Contains(x.BookIdentity));
        }

        /// <summary>
        /// 没有查到可用的词条时为 true（此时给出提示而不是单词）
        /// </summary>
        protected bool IsTip(WordPriceInfo wordPriceInfo)
        {
            return wordPriceInfo == null || wordPriceInfo.Word == null;
        }

        /// <summary>
        /// 单词只带提示（Tip，如停用、*无译文*）时为 true
        /// </summary>
        protected bool IsTip(Word word)
        {
            return word == null || word.Tip.IsNotEmpty();
        }

        /// <summary>
        /// 按名称（不分大小写）查词典中的单词，predicate 在 context 中加入进一步的条件（返回 false 时不查）；
        /// 每个词条带上价格（登录服务）、用户对它的已购信息和本机的发音路径
        /// </summary>
        protected List<WordPriceInfo> GetWordsByWord(string wordName, Func<WordQueryContext, bool> predicate, int skip = 0, int take = int.MaxValue)
        {
            // Tags are loaded for a word only when a tag condition is evaluated on it.
            var context = new WordQueryContext(wordName, x => DictionaryDb.WordTags.Where(t => t.WordName == x).Select(t => t.TagName).ToList());
            // The predicate adds conditions and can veto the query; returning false gives an empty
            // list without reading the database.
            if (!predicate(context))
            {
                return new List<WordPriceInfo>();
            }

            string lower = wordName.ToLower();
            // ToList runs the case-insensitive name query first, then bought info and the
            // conditions filter in memory, so skip and take count only matching words.
            var result = DictionaryDb.Words.Where(x => x.WordName.ToLower() == lower).ToList()
                .Select(x => new WordPriceInfo { Word = x, UserBoughtWordInfo = GetUserBoughtWordInfo(x.WordName) })
                .Where(context.IsMatch).Skip(skip).Take(take).ToList();

            foreach (WordPriceInfo item in result)
            {
                // One service call per returned word to get its price, each with its own client.
                LoginServiceClient client = GetLoginServiceClient();
                DataContract.WordPriceInfo price = client.GetWordPriceInfo(item.Word.WordName);
                client.AutoClose();

                // Without a price reply the item keeps its default prices.
                if (price != null)
                {
                    item.Price = price.Price;
                    item.MemoryCoinPrice = price.MemoryCoinPrice;
                    item.WordMethodMemoryCoinPrice = price.WordMethodMemoryCoinPrice;
                }

                // The audio path is joined under RootFolderPath, and the file may not exist yet.
                item.Word.CurrentAudioFullPath = Path.Combine(AppConfig.RootFolderPath, item.Word.AudioInfo.FilePath);
            }

            return result;
        }

        /// <summary>
        /// 用记忆币购买单词（登录服务）；买到后刷新用户信息
        /// </summary>
        protected BuyWordResult BuyWord(WordPriceInfo wordPriceInfo)
        {
            LoginServiceClient client = GetLoginServiceClient();
            BuyWordResult result = client.BuyWordUseMemoryCoin(UserInfo.UserId, wordPriceInfo.Word.WordName);
            client.AutoClose();

            // Refreshed only on success, so later reads of UserInfo come from the server again.
            if (result.Result)
            {
                AppConfigManager.Instance.RefreshUserInfo();
            }

            return result;
        }

        /// <summary>
        /// 登录用户对单词的已购信息；没有买过的词为一条初始的记录
        /// </summary>
        protected UserBoughtWord GetUserBoughtWordInfo(string wordName)
        {
            // The name match ignores case, like the lookup in GetWordsByWord, and an unbought word
            // gets a fresh record, never null.
            return (UserInfo.UserBoughtWords ?? new List<UserBoughtWord>())
                .FirstOrDefault(x => string.Equals(x.WordName, wordName, StringComparison.OrdinalIgnoreCase))
                ?? new UserBoughtWord { WordName = wordName };
        }

        /// <summary>
        /// 单词是否在用户已购的某本词书中（只看 match 成立的词书），词书的单词取自本机的词书数据库（BookBiz）
        /// </summary>
        protected bool IsWordInBoughtBook(string wordName, Func<DictionaryBook, bool> match)
        {
            List<string> bought = GlobalContext.Session.User.BoughtBookGuidCollection;
            BookBiz bookBiz = BizIoc.GetInstance<BookBiz>();
            // match is a delegate, so books are filtered in memory, and the book check stops at
            // the first book holding the word.
            return efContainer.BookSet.Where(x => bought.Contains(x.BookIdentity) && match(x))
                .Any(x => bookBiz.CheckWordExistBookByWordNameAndBookIdentity(wordName, x.BookIdentity));
        }
    }

    /// <summary>
    /// GetWordsByWord 的查询条件
    /// </summary>
    public class WordQueryContext
    {
        private readonly List<Func<WordPriceInfo, bool>> _Conditions = new List<Func<WordPriceInfo, bool>>();
        private readonly Func<string, List<string>> _GetTags;

        public WordQueryContext(string wordName, Func<string, List<string>> getTags)
        {
            WordName = wordName;
            _GetTags = getTags;
        }

        /// <summary>所查的词</summary>
        public string WordName { get; private set; }

        /// <summary>
        /// 只保留 match(单词, 所查的词) 成立的词，如 object.Equals 只保留与所查的词完全相同的词
        /// </summary>
        public void Where(Func<string, string, bool> match)
        {
            // The queried word is captured, so match receives (candidate word, queried word).
            _Conditions.Add(x => match(x.Word.WordName, WordName));
        }

        /// <summary>
        /// 只保留用户（userId，登录的用户）对它的已购信息满足 condition 的词
        /// </summary>
        public void WhereIn(int userId, Func<UserBoughtWord, bool> condition)
        {
            _Conditions.Add(x => condition(x.UserBoughtWordInfo));
        }

        /// <summary>
        /// 只保留有标签（WordTag）满足 match(标签, value) 的词（供用户 userId 的偏好筛选）
        /// </summary>
        public void WhereIn(int userId, Func<string, string, bool> match, string value)
        {
            _Conditions.Add(x => _GetTags(x.Word.WordName).Any(t => match(t, value)));
        }

        internal bool IsMatch(WordPriceInfo wordPriceInfo)
        {
            // Every condition must hold; with no conditions, every word matches.
            return _Conditions.All(x => x(wordPriceInfo));
        }
    }

    /// <summary>
    /// 单词及其价格，带上用户对它的已购信息
    /// </summary>
    public class WordPriceInfo : DataContract.WordPriceInfo
    {
        public Word Word { get; set; }

        public UserBoughtWord UserBoughtWordInfo { get; set; }
    }
}
