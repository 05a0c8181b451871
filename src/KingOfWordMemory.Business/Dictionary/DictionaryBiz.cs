/*
 * Serves dictionary data from the Entity Framework container efContainer to the views: category
 * groups, books, single words with their suggestions, example sentences, audio paths and pictures.
 * Book lists follow one path: they are filtered by query, cut to books whose BookLevel the user's
 * level allows, reported through GetBooksProccess, and then passed to FutherProccessBooks. Most
 * word operations start with GetWord or GetWordsByWord, so GetWord's MQuestException reaches their
 * callers too. Several methods call back through GlobalContext.DictionaryBiz instead of this, so
 * they act on whichever instance is registered there. Audio and picture lookups depend on
 * UserSettings paths and on files already on disk, and they may trigger downloads.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SQLite;
using System.IO;

using System.Windows.Media;
using System.Windows.Media.Imaging;

using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.EntityFramework;
using KingOfWordMemory.Common.Core;
using System.Linq;
using KingOfWordMemory.Common;
using System.Data;
using KingOfWordMemory.Control.Audio;
using KingOfWordMemory.Core;
using System.Data.SqlClient;
using KingOfWordMemory.Domain;

#endregion

namespace KingOfWordMemory.Business.Dictionary
{
    /// <summary>
    /// 辞典对象模型
    /// </summary>
    
    public class DictionaryBiz : DictionaryBizBase
    {
        /// <summary>
        /// 检索目录分类列表(用在视图绑定显示上)
        /// </summary>
        public ObservableCollection<CategoryEx> GetCategorys(List<string> bookIdentitys=null)
        {
            // The result holds one CategoryEx per CategoryIdentity, with that category's rows as
            // its Items.
            ObservableCollection<CategoryEx> list = new ObservableCollection<CategoryEx>();
            Logger.WriteInfo("准备获取所有的目录(按分类归集)");
            // The private overload returns a fresh List built by ToList, so the RemoveAll below
            // changes only this copy and not the database set.
            var query = GetCategorys();

            // A null or empty bookIdentitys keeps every category row. For example, ["A"] keeps
            // only the rows whose BookIdentity is "A".
            if (bookIdentitys != null && bookIdentitys.Count > 0)
                query.RemoveAll(p => bookIdentitys.Contains(p.BookIdentity) == false);

            // Sorting by OrderNumber and then by CategoryIdentity comes before GroupBy so that each
            // group keeps its items in sort order. The group name comes from the first item, so
            // every row of a category is expected to carry the same Name.
            var sorted = from p in query orderby p.OrderNumber ascending, p.CategoryIdentity ascending select p;

            // GroupBy keeps groups in the order their keys first appear, so the groups come out in
            // the same OrderNumber order as the sorted rows.
            var groups = sorted.GroupBy(x => x.CategoryIdentity);
            foreach (var item in groups)
                list.Add(new CategoryEx() { Items = item.ToObservableCollection(), Name = item.First().Name });

            // The logged count is the number of groups, not the number of category rows.
            Logger.WriteInfo("已获取所有的目录(按分类归集)", string.Format("共：{0} 条", list.Count));

            return list;
        }

        /// <summary>
        /// 检索目录列表
        /// </summary>
        /// <returns>返回目录列表(其中没有与用户信息相关的信息)</returns>
        public ObservableCollection<Category> GetCategorysForDdl()
        {
            Logger.WriteInfo("准备获取所有的目录");
            // Collapses rows that share a CategoryIdentity to the first one in the OrderNumber
            // order from the private overload. This gives one entry per category for a drop-down
            // list.
            var res = GetCategorys().GroupBy(x => x.CategoryIdentity).Select(x => x.First()).ToList();
            Logger.WriteInfo("已获取所有的目录", string.Format("共：{0} 条", res.Count));
            return res.ToObservableCollection();
        }

        /// <summary>
        /// 检索目录列表扩展方法,转移所有赋值项
        /// </summary>
        /// <returns></returns>
        private List<Category> GetCategorys()
        {
            // Each row becomes a new Category object holding only four fields. The same
            // CategoryIdentity can occur on several rows, one per BookIdentity, and the public
            // methods above collapse or group those rows.
            var res = from p in efContainer.CategorySet
                      orderby p.OrderNumber ascending
                      select new Category
                      {
                          BookIdentity = p.BookIdentity,
                          CategoryIdentity = p.CategoryIdentity,
                          Name = p.Name,
                          OrderNumber = p.OrderNumber,
                      };

            return res.ToList();
        }

        /// <summary>
        /// ddlGradeDat 数据绑定
        /// </summary>
        /// <param name="categoryIdentity"></param>
        /// <returns></returns>
        private ObservableCollection<GradeEx> GetGrades(string categoryIdentity)
        {
            // Grades are limited to one category and sorted by OrderNumber. That number is also
            // copied into Index, so Index follows the display order.
            var query = from p in efContainer.GradeSet
                        where p.CategoryIdentity == categoryIdentity
                        orderby p.OrderNumber ascending
                        select new GradeEx
                            {
                                Index = p.OrderNumber,
                                Identity = p.GradeIdentity,
                                Name = p.GradeName,
                            };

            return query.ToObservableCollection();
        }

        /// <summary>
        /// 动态获取词书的处理委托
        /// </summary>
        public event Action<double> GetBooksProccess;

        /// <summary>
        /// 检索词书表
        /// </summary>
        /// <param name="parameter">获取词语的过滤条件</param>
        /// <returns>方位检索得到的词书集合</returns>
        public List<BookEx> GetBooks(BookQueryParameter parameter = null)
        {
            // Only books with IsDelete equal to 0 are ever listed.
            var query = from p in efContainer.BookSet where p.IsDelete == 0 select p;

            // The filters add up. Each one applies only when a parameter is given and its field is
            // non-empty, so a null parameter lists every undeleted book.
            if (parameter != null && query.IsNotEmpty())
                query = parameter.CategoryIdentity.IsNotEmpty() ? query.Where(p => p.CategoryIdentity == parameter.CategoryIdentity) : query;

            // The organization filter matches the linked organization's Name against
            // OrganizationIdentity, not against an identity column.
            if (parameter != null && query.IsNotEmpty())
                query = parameter.OrganizationIdentity.IsNotEmpty() ? query.Where(p => p.BookSupportOrganization.Any(y => y.Name == parameter.OrganizationIdentity)) : query;

            if (parameter != null && query.IsNotEmpty())
                query = parameter.GradeIdentity.IsNotEmpty() ? query.Where(p => p.GradeIndentity == parameter.GradeIdentity) : query;

            // VersionText puts a space between edition and version, and Number adds a count
            // suffix, so 1500 words gives "1500个". IsBuy always starts as false here.
            var r = query.Select(p =>
                 new BookEx
                 {
                     Name = p.Name,
                     VersionText = p.BookEdition + " " + p.BookVersion,
                     Record = p.CurrentRecord,
                     Number = p.WordCount + "个",
                     Img = p.BookImgPath,
                     BookIdentity = p.BookIdentity,
                     IsBuy = false,
                     Value = p.BookInfo,                     
                     SampleWords = p.BookSampleWord,
                     CategoryIdentity = p.CategoryIdentity,
                     BookType = p.BookType,
                     LineChart = p.BookLineChart,
                     PricePerWord = p.PricePerWord
                 }).ToList();

            // Runs after the list is built and makes a separate GetBook query for each book. A
            // book survives only if its BookLevel does not exceed UserApiLevel.
            r.RemoveAll(p => UserApiLevel < GetBook(p.BookIdentity).BookLevel);

            //开始处理词书相关的描述

            if (GetBooksProccess != null) GetBooksProccess.Invoke(UserSettings.CalcUserUsedTime());

            // Runs after the progress event fires and receives the already level-filtered list
            // together with the current session user's identity.
            FutherProccessBooks(r, GlobalContext.Session.User.Identity);

            return r;
        }

        /// <summary>
        /// 检索本书可以供哪些机构使用，用来填充树状结构基础数据
        /// </summary>
        /// <param name="bookIdentity">本书的标记标识</param>
        /// <returns></returns>
        private ObservableCollection<Organization> GetOrganizations(string bookIdentity)
        {

            var query = from p in efContainer.BookSupportOrganizationSet.Include("Organization")
                        where p.BookIdentity == bookIdentity
                        select p.Organization;
            return query.ToObservableCollection();
        }

        /// <summary>
        /// 检索词书表
        /// </summary>
        /// <returns>方位检索得到的词书集合</returns>
        public List<BookEx> GetBooks()
        {
            // GetBooks() with no arguments binds to this overload rather than the
            // optional-parameter one. Unlike that overload, it joins edition and version with no
            // space and leaves BookType, LineChart and PricePerWord unset.
            var query = from p in efContainer.BookSet where p.IsDelete == 0 select p;

            var r = query.Select(p =>
                 new BookEx
                     {
                         Name = p.Name,
                         VersionText = p.BookEdition + p.BookVersion,
                         Record = p.CurrentRecord,
                         Number = p.WordCount + "个",
                         Img = p.BookImgPath,
                         BookIdentity = p.BookIdentity,
                         IsBuy = false,
                         Value = p.BookInfo,
                         SampleWords = p.BookSampleWord,
                         CategoryIdentity = p.CategoryIdentity
                     }).ToList();


            // Applies the same BookLevel limit against UserApiLevel as the filtered overload.
            r.RemoveAll(p => UserApiLevel < GetBook(p.BookIdentity).BookLevel);

            //开始处理词书相关的描述

            if (GetBooksProccess != null) GetBooksProccess.Invoke(UserSettings.CalcUserUsedTime());

            // Gives the same further processing as the filtered overload, with the session user's
            // identity.
            FutherProccessBooks(r, GlobalContext.Session.User.Identity);

            return r;
        }

        /// <summary>
        /// 根据ID取得单词的详细解释
        /// </summary>
        /// <param name="wordName">单词名称</param>
        /// <returns>返回检索到的单词对象</returns>
        /// <exception cref="Exception">当前单词未找到</exception>
        public Word GetWord(string wordName)
        {
            //没有数据则提示“没有找到相关的单词信息”

            if (wordName.IsEmpty()) throw new Exception("参数错误，单词查询中的单词参数错误");

            // The lookup result is checked first, and wordInfo is filled only when the word is
            // usable.
            Word wordInfo;
            // GetWordPrice can return null when nothing matches. IsTip receives that value as it
            // is.
            var word = GetWordPrice(wordName);

            if (IsTip(word))
            {

                // Suggestions are computed only on the failure path, so a caller that catches
                // MQuestException gets alternatives to offer.
                var wordTip = GenerateWordTranslationOptions(wordName);

                string[] result = new string[] { };
                // Without suggestions, the exception carries an empty array rather than null.
                if (wordTip.Count > 0)
                    result = wordTip.Select(p => p.Text).ToArray();



                throw new MQuestException("没有找到此单词", result);
            } //提示用户没有找到 

            // Data fields are taken from the matched record. The three lines below then add fields
            // that come from the user's purchase record of that word.
            wordInfo = word.Word.ForceTransform<Word>();

            wordInfo.IsStopByUhSampleCount = UserBoughtWord.IsStopByUhSampleCount(word.UserBoughtWordInfo.UhTimesCount);
            wordInfo.RoundCount = word.UserBoughtWordInfo.RoundCount;
            wordInfo.Tip = UserBoughtWord.GetTxtFirstIn200107ByPassFlag(word.UserBoughtWordInfo.PassFlag);

            string[] sampleWords = null;

            // ClosetWords stays null unless IsOpenCloast is set. Callers must allow for a null
            // array.
            if (UserSettings.IsOpenCloast) sampleWords = GlobalContext.DictionaryBiz.GenerateWordTranslationOptions(wordName).Select(p => p.Text).ToArray();

            wordInfo.ClosetWords = sampleWords;

            // The stored text marks line breaks with "[!1!]"; they become newlines here. Callers
            // rely on History and Translation already being converted.
            wordInfo.History = wordInfo.History.TrimSpace().Replace("[!1!]","\n");

            wordInfo.Translation = wordInfo.Translation.TrimSpace().Replace("[!1!]", "\n");

            return wordInfo;
        }

        /// <summary>
        /// 获取词书定义
        /// </summary>
        /// <param name="bookIdentitiy"></param>
        /// <returns></returns>
        public string GetBookInfo(string bookIdentitiy)
        {
            // bookIdentitiy must exist in BookSet. GetBook uses SingleOrDefault, so an unknown
            // identity yields null before BookInfo is read.
            return GetBook(bookIdentitiy).BookInfo;
        }

        /// <summary>
        /// 取出用户所有购买的词书
        /// </summary>
        /// <returns></returns>
        public List<UserBoughtBook> GetUserBoughtBooks()
        {
            //获取所有没有被删除的标记为用户购买的词书
            var query = from p in efContainer.BookSet
                        where p.IsDelete == 0 &&
                        GlobalContext.Session.User.BoughtBookGuidCollection.Contains(p.BookIdentity)
                        select new UserBoughtBook
                        {
                            // Number and Value are preformatted display strings, for example
                            // "总单词：1500 个". Used always starts false, and Version joins edition
                            // and version with a space.
                            CurrentRecord = p.CurrentRecord,
                            Img = p.BookImgPath,
                            Publisher = p.PublisherIdentity,
                            Name = p.Name,
                            BookIdentity = p.BookIdentity,
                            BookDescript = p.BookInfo,
                            Number = string.Format("总单词：{0} 个", p.WordCount),
                            Used = false,
                            Value = string.Format("已学(背)习：{0} 个", p.CurrentRecord),
                            WebDate = p.StateDate,
                            Category = p.CategoryIdentity,
                            Version = p.BookEdition +" " + p.BookVersion,
                            BookIndex = p.OrderNumber
                        };

            //去掉词书权限的级别超过用户自身的级别的词书
            var bookInBoughtBookIdentitys = query.ToList();

            // Uses User.ApiLevel() for the level limit, where GetBooks uses UserApiLevel. Each
            // bought book costs one GetBook query.
            bookInBoughtBookIdentitys.RemoveAll(p =>GlobalContext.DictionaryBiz.GetBook(p.BookIdentity).BookLevel > GlobalContext.Session.User.ApiLevel());

            return bookInBoughtBookIdentitys;
        }

        /// <summary>
        /// 获取用户自由使用的词书
        /// </summary>
        /// <returns></returns>
        public List<UserFreeUseBook> UserFreeUseBooks()
        {
            // Delegates entirely to BookBiz. No filtering happens here.
            return GlobalContext.BookBiz.UserFreeUseBooks();
        }


        /// <summary>
        /// 获取词书的摘要信息
        /// </summary>
        /// <param name="bookIdentitiy">词书标识</param>
        /// <returns></returns>
        public string GetBookInfoSummary(string bookIdentitiy)
        {
            string bookInfo = GetBookInfo(bookIdentitiy);
            // The text is cut only at 100 characters or more. For example, a 150-character text
            // becomes its first 100 characters plus "....", and a text of exactly 100 characters
            // also gets the dots.
            return bookInfo.Length < 100 ? bookInfo: (bookInfo.Substring(0, 100) + "...." );
        }

        /// <summary>
        /// 获取词书标识
        /// </summary>
        /// <param name="bookIdentitiy"></param>
        /// <returns></returns>
        internal BookEx GetBookEx(string bookIdentitiy)
        {
            // Loads the whole book list through the parameterless GetBooks, including level
            // filtering and FutherProccessBooks, just to find one book. The book must be present
            // in that list, or p is null.
            var p = GlobalContext.DictionaryBiz.GetBooks().Find(x => x.BookIdentity == bookIdentitiy);

            // GetBooks always sets IsBuy to false, so here it is set from the session user's
            // bought-book collection.
            p.IsBuy = GlobalContext.Session.User.BoughtBookGuidCollection.Contains(p.BookIdentity);

            return p;
        }

        /// <summary>
        /// 根据词组 获取该词的译文列表
        /// </summary>
        /// <param name="wordName">词组</param>
        /// <returns>该词的译文列表</returns>
        public ObservableCollection<WordResult> GetGetWordResultItems(string wordName)
        {
            // An empty word name returns an empty collection without touching the database.
            var defaltITems = new ObservableCollection<WordResult>();
            if (wordName.IsEmpty()) return defaltITems;
            // GetWord throws MQuestException when the word cannot be used, so that exception
            // reaches callers of this method.
            var reuslt = GlobalContext.DictionaryBiz.GetWord(wordName);

            if (IsTip(reuslt))
            {
                // The marker strings are passed through as they are. A leading marker row comes
                // first, then one row per suggestion with Fill "@1@".
                defaltITems.Add(new WordResult { OptionType = WordResult.OptionTypes.OptionItem, Value = "@[2]@", Fill = "@0@" });
                foreach (var item in GlobalContext.DictionaryBiz.GenerateWordTranslationOptions(wordName))
                {
                    defaltITems.Add(
                        new WordResult
                        {
                            Fill = "@1@",
                            Value = item.Text,
                            OptionType = WordResult.OptionTypes.OptionItem,
                        });
                }
                return defaltITems;
            }
            // The count column shows only when HistoryFilterNotNull is at least 4 and the option
            // is not one of the two markers. For example, 5 shows "5", and 3 shows an empty
            // string.
            int optionItemCount = 4; //4种类型(查询结果)

            //获取一个集合

            var r = from wordOption in reuslt.ConstructOptions()
                    select new WordResult
                    {
                        Value = wordOption.Value,
                        Fill = wordOption.Fill,
                        OptionType = WordResult.OptionTypes.OptionItem,
                        Count = reuslt.HistoryFilterNotNull >= optionItemCount
                                        && (wordOption.Value != "@[2]@" && wordOption.Value != "@[1]@") //这两种情况下不显示最右边的统计
                                        ? reuslt.HistoryFilterNotNull.ToString() : "",
                        
                    
                    };

            // One WordResult is built for each option from ConstructOptions, in the same order.
            return r.ToObservableCollection();
        }

        /// <summary>
        /// 拷贝语音文件并到用户自定义目录
        /// </summary>
        /// <param name="wordName"></param>
        public void PlayAudio(string wordName)
        {
            string securePath = UserSettings.Secure;
            string customAudioPlayPath = UserSettings.CustomAudioPlayBasePath;
            // The sound-play mode chooses the play folder. Any mode not listed keeps
            // CustomAudioPlayBasePath.
            switch (UserSettings.InfoSettings.SoundPlayMode)
            {
                case VocabularySoundPlayMode.SoundPlayMarkWord:
                    customAudioPlayPath = UserSettings.CustomeAudioPlayWordPath;
                    break;
                case VocabularySoundPlayMode.SoundPlaySecond:
                    customAudioPlayPath = UserSettings.CustomeAudioPlaySecondPath;
                    break;
                case VocabularySoundPlayMode.SoundPlaySolely:
                    customAudioPlayPath = UserSettings.CustomeAudioPlayCustomPath;
                    break;
            }

            // ServerAudioPath comes from GetAudioPath. That call runs GetWord, so it can throw,
            // and it may start a download before playback.
            PassParameter pp = new PassParameter
            {

                CustomAudioPath = UserSettings.CustomAudioPath,
                CustomAudioPlayPath = customAudioPlayPath,
                AudioDownBasePath = UserSettings.AudioDownBasePath,
                SourceAudioDownBasePath = UserSettings.SourceAudioDownBasePath,
                UserDouwnAudioBasePath = UserSettings.UserDouwnAudioBasePath,
                ServerAudioPath = GlobalContext.DictionaryBiz.GetAudioPath(wordName),
                WordName = wordName
            };

            // A new PlayAudioControl is created for each call. All path settings reach it through
            // pp.
            new PlayAudioControl().PlayAudio(pp);
        }
        /// <summary>
        /// 得到图片
        /// </summary>
        /// <param name="wordName"></param>
        /// <returns></returns>
        public ImageSource GetWordPic(string wordName)
        {
            ImageSource image = null;

            // Despite its name, GetCustomAudioPath returns the picture path built from the word's
            // PictureAddress. It may also fetch or play audio on the way.
            string customPath = GlobalContext.DictionaryBiz.GetCustomAudioPath(wordName);

            // When the local picture is missing, the fallback image is downloaded. Any failure in
            // that branch leaves image as null.
            if (!File.Exists(customPath))
            {
                try
                {
                    var urlPath = HttpWebRequestHelper.GetUrlPath(UserSettings.NoPicUrlBasePath, "nopic.png");
                    var path = HttpWebRequestHelper.Save(urlPath, (_) => { });

                    byte[] imageBytes = File.ReadAllBytes(path);

                    // BeginInit and EndInit must wrap the StreamSource assignment for BitmapImage
                    // to load from the stream.
                    MemoryStream stream = new MemoryStream(imageBytes);

                    var bitmap = new BitmapImage();
                    bitmap.BeginInit();
                    bitmap.StreamSource = stream;
                    bitmap.EndInit();
                    image = bitmap;
                }
                catch
                {
                    image = null;
                }
            }
            else
            {
                byte[] imageBytes;

                // This branch has no try block, so a read or decode failure on an existing file
                // reaches the caller.
                imageBytes = File.ReadAllBytes(customPath);


                MemoryStream stream = new MemoryStream(imageBytes);
                BitmapImage bitmap = null;
                bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = stream;
                bitmap.EndInit();
                image = bitmap;
            }

            return image;
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="wordName"></param>
        /// <returns></returns>
        public ObservableCollection<WordExample> GetWordExamples(string wordName)
        {
            ObservableCollection<WordExample> result = new ObservableCollection<WordExample>();

            // GetWord throws MQuestException for an unusable word before the IsTip check is
            // reached.
            Word word = GetWord(wordName);

            if (IsTip(word)) return result;

            // Examples stay hidden only when three conditions all hold: the word's PassFlag is in
            // the captcha state, the hide setting is on, and the license has not expired. Expiry
            // today still counts as valid, and ServiceExpirationTime must have a value.
            if (UserBoughtWord.IsCaptcha(GetUserBoughtWordInfo(wordName).PassFlag)
                && UserSettings.InfoSettings.IsHiddenSampleBeforeCaptchaPass
                && GlobalContext.Session.User.UserLicense.ServiceExpirationTime.Value.Date.Subtract(DateTime.Now.Date).Days >= 0)
            {
                UserFileManager.CopySampleTxt();
                // The warning is logged only the first time. The flag is set before logging so
                // later calls skip it.
                if (!UserBookRecord.WarningHasAlreadChecked)
                {
                    UserBookRecord.WarningHasAlreadChecked = true;
                    EventManager.Logger.DoLog(LogType.InfoWarning, "MsgWarningClickOkGoOn", true);
                }
                return result;
            }

            List<string> data = new List<string>();

            // The translation comes first. GetWord has already turned its "[!1!]" marks into
            // newlines.
            data.Add(word.Translation);

            // Spaces are separators as well as both kinds of semicolon, so "a b;c" gives the three
            // entries "a", "b" and "c".
            data.AddRange(word.SampleSentences.Split(new[] { ';', '；', ' ' }, StringSplitOptions.RemoveEmptyEntries));

            foreach (var a in data)
            {
                // Any marks left in the pieces are removed rather than turned into newlines.
                // Entries that become empty are dropped.
                string s = a.TrimSpace().Replace("[!1!]", "");

                if (string.IsNullOrEmpty(s)) continue;
                result.Add(new WordExample { Context = s });
            }

            return result;
        }

        /// <summary>
        /// 检查单词是否可以使用泛型版本访问
        /// </summary>
        /// <returns></returns>
        public bool CheckFlashCanAccess(string wordName)
        {
            // 单词在用户已购的完整版（非基础版）词书中时可以访问
            return IsWordInBoughtBook(wordName, x => x.BookType != KingOfWordMemory.Domain.Dictionary.Book.BaseVersionBookType);
        }

        /// <summary>
        /// 检查单词是否可以使用泛型版本访问
        /// </summary>
        /// <returns></returns>
        public bool CheckWordInBaseVersion(string wordName)
        {
            // 单词在用户已购的基础版词书中
            return IsWordInBoughtBook(wordName, x => x.BookType == KingOfWordMemory.Domain.Dictionary.Book.BaseVersionBookType);
        }


        /// <summary>
        /// 得到“猜你没有搜索的词语”
        /// </summary>
        /// <returns></returns>
        public List<WordTranslationOption> GenerateWordTranslationOptions(string wordName)
        {
            // The index is the word's hash with the sign bit cleared plus the largest memory-log
            // value, modulo sum, so it lies in 0..sum-1 and stays the same for the same word until
            // that maximum changes. Example: a hash part of 17 and a log maximum of 5 with sum 10
            // gives (17 + 5) % 10 = 2. The sum is taken in long so it cannot overflow. A dictionary
            // without words gives no options, so the index is never taken modulo zero.
            return DictionarySqliteHelper.GenerateWordTranslationOptions((min, max, sum) => (int)(
                    ((wordName.GetHashCode() & 0x7fffffff) + UserFileManager.GetMemoryLogInMax()) % sum)
            );
        }

        /// <summary>
        /// 获取最近使用过的单词
        /// </summary>
        /// <returns></returns>
        public List<Word> GetRecentlyUsedWords()
        {
            // Distinct keeps each word's first position, and Reverse then puts the later entries
            // first. For example, history [a, b, a, c] becomes [c, b, a]. At most 20 names are
            // passed on.
            var r = GetRecentlyUsedWords(20,
                (from m in UserFileManager.UserHistory
                 select m.Value).Distinct().Reverse().Take(20).ToList()
            );

            // Names that are not found are skipped, so fewer than 20 words may come back.
            return GetWordsByWordNames(r.ToArray());
        }

        /// <summary>
        /// 获取最近学记录的单词
        /// </summary>
        /// <param name="wordCount"></param>
        /// <param name="uhWords"></param>
        /// <returns></returns>
        private List<string> GetRecentlyUsedWords(int wordCount, List<string> uhWords)
        {
            // The first argument is held to at most the list size. The elements of au are then
            // used as indexes into uhWords.
            var au = new ArrayNumber(Math.Min(wordCount, uhWords.Count), uhWords.Count);


            var r = from m in au
                    select uhWords[m];

            return r.ToList();
        }

        /// <summary>
        /// 查询将要展示的单词
        /// </summary>
        /// <param name="words"></param>
        /// <returns>返回的集合永远和查询的集合一样的大小,如果有的没有找到，则用默认的信息填充：*无译文*</returns>
        public ObservableCollection<Word> GetWordObservableCollection(string[] words)
        {
            // Names that are not found are absent from r. The projection below fills the gaps so
            // the output keeps the input's order and length.
            var r = GetWordsByWordNames(words);
            // Matching ignores case. For example, ["Apple", "zzz"] gives the stored Apple word and
            // a placeholder whose Translation is "zzz". Repeated names each get their own entry.
            var query = from p in words
                        select
                            r.FirstOrDefault(m => p.Equals(m.WordName, StringComparison.OrdinalIgnoreCase)) ??
                            new Word
                                {
                                    WordName = p,
                                    Tip = "*无译文*",
                                    Translation = p
                                };

            return query.ToObservableCollection();
        }

        /// <summary>
        /// 获取单词的SQL查询运营的表达式
        /// </summary>
        /// <param name="wordName"></param>
        /// <returns></returns>
        /// <remarks>用在什么地方？在加入一个单词 和 查询的时候</remarks>
        public WordPriceInfo GetWordPrice(string wordName)
        {
            // The lookup is limited to one result after the equality and user-book filters are
            // applied. When nothing comes back the result is null, which IsTip then reports.
            var r = GetWordsByWord(wordName, 
                (context)=>
                {
                    // Passes object.Equals as the predicate, so only an exact word-name match
                    // counts.
                    context.Where(object.Equals);
                    context.Where(UserSettings.UserBookFilter);

                    return true;
                },0,1);
            return r.FirstOrDefault();
        }

        /// <summary>
        /// 花天幕币购买单词
        /// </summary>
        /// <param name="wordName"></param>
        /// <returns></returns>
        public BuyWordResult BuyWordUseMemoryCoin(string wordName)
        {
            // The session user's identity scopes both WhereIn filters below.
            var userInfo = GlobalContext.Session.User.Identity;
            var book = GetWordsByWord(wordName, context =>
            {
                // Keeps only records whose flag the user settings treat as not disabled.
                context.WhereIn(userInfo, UserSettings.Where200107FlagIsNotDisable());

                // With a book preference containing "歌曲", the lookup is narrowed further by that
                // text.
                if (UserSettings.InfoSettings.BookPreference.Contains("歌曲"))
                {
                    context.WhereIn(userInfo, (string x, string m) => x.Contains(m), "歌曲");
                }

                return true;
            }).ToList().FirstOrDefault();

            // With no matching record, nothing is bought and a failure result is returned instead
            // of throwing.
            if (book.IsNull())
            {
                return new BuyWordResult
                {
                    Result = false,
                    Info = string.Format("词汇'{0}'不存在，无法购买", wordName),
                    Value =
                        "很抱歉！未找到你查询的单词，不能购买本词。请购买相应学习[主版本]后继续查询单词购买【查询也是一种优秀的学习方式^_^！】",
                };
            }

            var r = BuyWord(book);
            // After a successful purchase, the memory-log rows for the word are reset to a sync
            // state of 0 and saved.
            if (r.Result)
            {
                (from m in efContainer.MemoryLogSet
                 where m.WordKey.Guid == book.Word.WordKeyIdentity
                 select m).ForEach(m => m.SyncState = 0);
                // Save writes the SyncState changes. Without it they would stay only in the
                // context.
                Save();
            }

            return r;
        }

        /// <summary>
        /// 获取一个音频路径
        /// </summary>
        /// <param name="wordName"></param>
        /// <returns></returns>
        public string GetAudioPath(string wordName)
        {
            // GetWord throws for an unusable word, so no download is attempted then.
            Word word = GetWord(wordName);
            // An existing local audio file wins, and no settings or downloads are consulted.
            if (File.Exists(word.CurrentAudioFullPath))
            {
                return word.CurrentAudioFullPath;
            }

            string customAudioPlayPath = UserSettings.CustomAudioPlayBasePath;
            // The same mode-to-folder choice as PlayAudio. The two switches must be changed
            // together.
            switch (UserSettings.InfoSettings.SoundPlayMode)
            {
                case VocabularySoundPlayMode.SoundPlayMarkWord:
                    customAudioPlayPath = UserSettings.CustomeAudioPlayWordPath;
                    break;
                case VocabularySoundPlayMode.SoundPlaySecond:
                    customAudioPlayPath = UserSettings.CustomeAudioPlaySecondPath;
                    break;
                case VocabularySoundPlayMode.SoundPlaySolely:
                    customAudioPlayPath = UserSettings.CustomeAudioPlayCustomPath;
                    break;
            }

            PassParameter pp = new PassParameter
            {

                CustomAudioPath = UserSettings.CustomAudioPath,
                CustomAudioPlayPath = customAudioPlayPath,
                AudioDownBasePath = UserSettings.AudioDownBasePath,
                SourceAudioDownBasePath = UserSettings.SourceAudioDownBasePath,
                UserDouwnAudioBasePath = UserSettings.UserDouwnAudioBasePath,
                WordName = wordName
            };

            // Downloads from the word's AudioAddress. The method then returns
            // pp.CustomAudioPlayPath, the mode-selected path, without checking that the file
            // exists.
            new AudioDownComplier().FromAzure(word.AudioAddress, pp);
            return pp.CustomAudioPlayPath;
        }

        /// <summary>
        /// 获取图片循环所需要的音频路径
        /// </summary>
        /// <param name="wordName"></param>
        /// <returns></returns>
        public string GetCustomAudioPath(string wordName)
        {
            // GetAudioPath may download already. When its path still has no file, PlayAudio runs,
            // and it calls GetAudioPath again.
            if (!File.Exists(GetAudioPath(wordName)))
            {
                PlayAudio(wordName);
            }
            var word = GlobalContext.DictionaryBiz.GetWord(wordName);

            // The base picture folder is used when there is no picture address or it is
            // "nopic.png". Otherwise the custom picture folder is used.
            var back = string.IsNullOrEmpty(word.PictureAddress) || word.PictureAddress == "nopic.png" ? UserSettings.CustomBasePicPath : UserSettings.CustomPicPath;

            // The URL base is chosen the same way. Backslashes become forward slashes before the
            // result is joined onto the local folder.
            var full = Path.Combine(word.PictureAddress == "nopic.png" ? UserSettings.NoPicUrlBasePath : UserSettings.PicUrlBasePath, word.PictureAddress).Replace("\\", "/");

            loger.Debug(string.Format("完整图片路径: {0} 目录 ：{1}", full, back) );

            return Path.Combine(back, full);
        }

        /// <summary>
        /// 通过单词名称检索
        /// </summary>
        /// <param name="words">单词</param>
        /// <returns></returns>
        internal List<Word> GetWordsByWordNames(string[] words)
        {
            // One query per name, limited to one result. Missing names are skipped and the input
            // order is kept.
            var alllist = new List<Word>();

            foreach (var x in words)
            {
                var r = GetWordsByWord(x,
                                       (context) =>
                                           {
                                               context.Where(object.Equals);
                                               return true;
                                           }, 0, 1);

                if(r.Count <=0 )continue;

                alllist.Add(r.First().Word);
            }



            return alllist;
        }

        /// <summary>
        /// 检索一本词书
        /// </summary>
        /// <param name="bookIdentity"></param>
        /// <returns></returns>
        internal KingOfWordMemory.Domain.Dictionary.Book GetBook(string bookIdentity)
        {
            // SingleOrDefault gives null for an unknown identity and throws if two books share it.
            return this.efContainer.BookSet.SingleOrDefault(x => x.BookIdentity == bookIdentity);
        }

        /// <summary>
        /// 获取一个目录
        /// </summary>
        /// <param name="categoryIdentity"></param>
        /// <returns></returns>
        public Category GetCategory(string categoryIdentity)
        {
            // Goes through GetCategorysForDdl, which already leaves one row per identity, so only
            // an unknown identity changes the result, and then it is null.
            return GlobalContext.DictionaryBiz.GetCategorysForDdl().SingleOrDefault(x => x.CategoryIdentity == categoryIdentity);
        }

        /// <summary>
        /// 获取一个年级
        /// </summary>
        /// <param name="gradeIdentity"></param>
        /// <returns></returns>
        public Grade GetGrade(string gradeIdentity)
        {
            var query = efContainer.GetGradeSet().SingleOrDefault(x => x.GradeIdentity == gradeIdentity);

            // SingleOrDefault returns null for an unknown grade, and reading OrderNumber then
            // throws.
            return (new Grade
            {
                OrderNumber = query.OrderNumber,
                GradeIdentity = query.GradeIdentity,
                GradeName = query.GradeName,
            }).ForceTransform<Grade>();
        }
    }
}
