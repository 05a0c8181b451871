/*
 * Manages the rows of one word book's database and the calls that buy books. Some entry points
 * first select a book through SetDb, by way of CheckBookDbExist, and that switches the shared
 * BookDb context. Later calls such as GetUnitWords, GetUnitInfo and GetUnitEx read whichever book
 * is selected at that moment. UpdateBookDb replaces a book's rows with server data: it clears the
 * tables, queues inserts on a fast-mode SQLite helper, runs them and reopens the context. Unit
 * lists are combined with the user's plans from the learning history file. Each purchase opens a
 * login service client and closes it after the single call.
 */
using LoginServiceClient = KingOfWordMemory.Business.LoginServiceReference.LoginServiceClient;
using KingOfWordMemory.Common.Core;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Book;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace KingOfWordMemory.Business.Book
{
    /// <summary>
    /// 词书
    /// 主要定位：用户已经拥有的词书（包含赠送），如果还没有拥有仅是预览性质的词书，在Biz.Preview层中定义和实现。 
    /// </summary>
    public partial class BookBiz : BookBizBase
    {
        /// <summary>
        /// 清除Book.db的数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ClearDb()
        {
            // Empties all four book tables of the currently selected book through the open BookDb
            // context, so BookDb must already be set by SetDb or RefreshDb before this runs.
            BookDb.Database.ExecuteSqlCommand("DELETE FROM UnitWords; DELETE FROM Units; DELETE FROM Images; DELETE FROM Infoes;");
        }

        /// <summary>
        /// Created fresh by SetBookSqliteFastModeHelper for each import and closed at the end of
        /// UpdateBookDb; the import methods queue their inserts on it.
        /// </summary>
        private SqliteFastModeHelper _BookSqliteFastModeHelper;

        private SqliteFastModeHelper BookSqliteFastModeHelper
        {
            get
            {
                return _BookSqliteFastModeHelper;
            }
        }

        /// <summary>
        /// 使Book数据库进入循环读写模式
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetBookSqliteFastModeHelper()
        {
            // Uses the same connection string as the current book's SqliteHelper, so the inserts
            // land in the file that BookDb points to.
            _BookSqliteFastModeHelper = new SqliteFastModeHelper(BookSqliteHelper.ConnectionString);
            _BookSqliteFastModeHelper.Open();
        }

        /// <summary>
        /// 更新Task.db的词书简要信息(因为Task.db中是有存储词书简要信息动作的,所以基础词书在解析时通过本方法更新)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void UpdateBookDb(DataContract.BookDb bookDb)
        {
            // 词书的数据库文件不存在时先建立，再以服务器的数据整体替换
            RefreshDb();
            // The tables are cleared before the inserts are queued, so the imported data replaces
            // the old rows instead of being added to them.
            ClearDb();
            // The helper must be opened before any ImportBookDb* call, because those only queue
            // items on it.
            SetBookSqliteFastModeHelper();
            try
            {
                // Each of the three collections may be null and is then skipped; a book with only
                // units, for example, still imports.
                if (bookDb.Units != null)
                {
                    bookDb.Units.ForEach(ImportBookDbUnit);
                }

                if (bookDb.UnitWords != null)
                {
                    bookDb.UnitWords.ForEach(ImportBookDbUnitWord);
                }

                if (bookDb.Images != null)
                {
                    foreach (DataContract.BookDb.Image x in bookDb.Images)
                    {
                        // Raw Content wins when present; otherwise ContentBase64 is decoded, and
                        // Convert.FromBase64String throws a FormatException on text that is not
                        // valid Base64; when both are null the image is stored with a null
                        // Content.
                        byte[] content = x.Content ?? (x.ContentBase64 == null ? null : Convert.FromBase64String(x.ContentBase64));
                        BookSqliteFastModeHelper.AddSQLiteTransactionItem(new SQLiteTransactionItem
                        {
                            Sql = "INSERT INTO Images (ImageId, Remark, FullName, Content) VALUES (@ImageId, @Remark, @FullName, @Content)",
                            SQLiteParameters = new[]
                            {
                                new SQLiteParameter("@ImageId", x.BookImageId),
                                new SQLiteParameter("@Remark", x.Remark),
                                new SQLiteParameter("@FullName", x.FullName),
                                new SQLiteParameter("@Content", content)
                            }
                        });
                    }
                }

                // Only this call runs the queued unit, word and image inserts, in the order in
                // which they were added.
                BookSqliteFastModeHelper.ExecuteSqlTran();
            }
            finally
            {
                // Runs whether the import succeeds or throws, so the helper opened above is always
                // closed.
                BookSqliteFastModeHelper.Close();
            }

            // 重新打开上下文，查询读到导入后的数据
            RefreshDb();
        }

        /// <summary>
        /// 取得单元列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObservableCollection<UnitEx> GetUnits(string bookIdentitiy, bool isBought, bool isBoughtBaseVersion)
        {
            // An empty collection is returned instead of null when the book file does not exist,
            // so callers can bind it directly.
            ObservableCollection<UnitEx> units = new ObservableCollection<UnitEx>();
            if (!CheckBookDbExist(bookIdentitiy))
            {
                return units;
            }

            // Buying either the full version or the base version counts as bought here. The plans
            // are read from disk once and shared by all units in the loop.
            UnitExUpdater updater = new UnitExUpdater
            {
                IsBought = isBought || isBoughtBaseVersion,
                Plans = GetPlans()
            };
            // Units are listed by OrderNumber; the query is materialised before each unit is
            // turned into a UnitEx.
            foreach (Unit unit in BookDb.Units.OrderBy(x => x.OrderNumber).ToList())
            {
                UnitEx unitEx = ToUnitEx(unit, bookIdentitiy);
                updater.UpdateUnitEx(unitEx);
                units.Add(unitEx);
            }

            return units;
        }

        private static UnitEx ToUnitEx(Unit unit, string bookIdentity)
        {
            // BookIdentity comes from the caller, because the Unit row itself does not carry the
            // book it belongs to.
            return new UnitEx
            {
                UnitId = unit.UnitId,
                UnitName = unit.Name,
                UnitIdentity = unit.UnitIdentity,
                BookIdentity = bookIdentity,
                Version = (int)unit.Version,
                WordCount = unit.WordCount
            };
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportBookDbUnit(DataContract.BookDb.Unit x)
        {
            // A null OrderNumber is stored as 0, so such units sort before any unit with a
            // positive order number.
            BookSqliteFastModeHelper.AddSQLiteTransactionItem(new SQLiteTransactionItem
            {
                Sql = "INSERT INTO Units (UnitId, Name, UnitIdentity, Remark, OrderNumber, Version, WordCount) VALUES (@UnitId, @Name, @UnitIdentity, @Remark, @OrderNumber, @Version, @WordCount)",
                SQLiteParameters = new[]
                {
                    new SQLiteParameter("@UnitId", x.UnitId),
                    new SQLiteParameter("@Name", x.Name),
                    new SQLiteParameter("@UnitIdentity", x.UnitIdentity),
                    new SQLiteParameter("@Remark", x.Remark),
                    new SQLiteParameter("@OrderNumber", x.OrderNumber ?? 0),
                    new SQLiteParameter("@Version", x.Version),
                    new SQLiteParameter("@WordCount", x.WordCount)
                }
            });
        }

        private bool CheckBookDbExist(string bookIdentitiy)
        {
            // This does more than check: SetDb makes the given book the current one. When the file
            // is missing it also closes the current context, which leaves BookDb null.
            return SetDb(bookIdentitiy);
        }

        /// <summary>
        /// 获取单元下词条
        /// 为UI产生三个实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObservableCollection<Word> GetUnitWordsForUi(int unitId)
        {
            // Each Word carries only its WordName, in the unit's OrderNumber order.
            return new ObservableCollection<Word>(GetWordsOfUnit(unitId));
        }

        /// <summary>
        /// 获取单元下词条
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<UnitWord> GetUnitWords(long unitId)
        {
            // Reads from the currently selected book; the caller must have called SetDb first.
            return BookDb.UnitWords.Where(x => x.UnitId == unitId).OrderBy(x => x.OrderNumber).ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportBookDbUnitWord(DataContract.BookDb.UnitWord x)
        {
            BookSqliteFastModeHelper.AddSQLiteTransactionItem(new SQLiteTransactionItem
            {
                Sql = "INSERT INTO UnitWords (UnitWordId, UnitId, WordName, EncryptKey, OrderNumber, Version) VALUES (@UnitWordId, @UnitId, @WordName, @EncryptKey, @OrderNumber, @Version)",
                SQLiteParameters = new[]
                {
                    new SQLiteParameter("@UnitWordId", x.UnitWordId),
                    new SQLiteParameter("@UnitId", x.UnitId),
                    new SQLiteParameter("@WordName", x.WordName),
                    new SQLiteParameter("@EncryptKey", x.EncryptKey),
                    new SQLiteParameter("@OrderNumber", x.OrderNumber),
                    new SQLiteParameter("@Version", x.Version)
                }
            });
        }

        /// <summary>
        /// 取得单元简要信息,如：14年2月 NEST 21U
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUnitInfo(int unitId)
        {
            // Looks only in the currently selected book; an unknown unit id gives an empty string.
            Unit unit = BookDb.Units.FirstOrDefault(x => x.UnitId == unitId);
            if (unit == null)
            {
                return string.Empty;
            }

            // A unit named "Lesson 1" with WordCount 30 gives "Lesson 1 30U".
            return string.Format("{0} {1}U", unit.Name, unit.WordCount);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ProcessUnitWord(UnitWord x)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ProcessUnitWordDetail(UnitWord x)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SelectUnitWordText(UnitWord x)
        {
            // Returns the stored word name as it is.
            return x.WordName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpdateUnitWordState(UnitWord x)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SelectUnitWordName(UnitWord x)
        {
            // Used as the projection in GetAllWordName.
            return x.WordName;
        }

        /// <summary>
        /// 取得每个词书的价值,注意排序
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BookPriceInfo> BookPriceInfos()
        {
            // Callers may rely on the order of this list, as the summary warns: it is kept as the
            // service gives it.
            LoginServiceClient client = GetLoginServiceClient();
            // ToList copies the service result so the list stays usable after the client is
            // closed.
            List<BookPriceInfo> bookPriceInfos = client.GetBookPriceInfos().ToList();
            client.AutoClose();
            return bookPriceInfos;
        }

        /// <summary>
        /// 使用余额购买
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyBookResult BuyBookUseBalance(string bookIdentity)
        {
            // The buyer is always the user id stored in AppConfigManager, not a parameter.
            LoginServiceClient client = GetLoginServiceClient();
            BuyBookResult result = client.BuyBookUseBalance(AppConfigManager.Instance.UserId, bookIdentity);
            client.AutoClose();
            return result;
        }

        /// <summary>
        /// 使用组合支付购买词书
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyBookResult BuyBookUseIntegrated(string bookIdentity, decimal usedBalance, decimal usedMemoryCoin)
        {
            LoginServiceClient client = GetLoginServiceClient();
            // The caller chooses how much balance and how much memory coin to use; the amounts are
            // sent as given.
            BuyBookResult result = client.BuyBookUseIntegrated(new BuyBookParameter
            {
                UserId = AppConfigManager.Instance.UserId,
                BookIdentity = bookIdentity,
                UsedBalance = usedBalance,
                UsedMemoryCoin = usedMemoryCoin
            });
            client.AutoClose();
            return result;
        }

        /// <summary>
        /// 单独购买基础版本词书使用组合支付
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyBookResult BuyBookBaseVersionUseIntegrated(string bookIdentity, decimal usedBalance, decimal usedMemoryCoin)
        {
            LoginServiceClient client = GetLoginServiceClient();
            // Same parameters as BuyBookUseIntegrated, but it calls the service operation for the
            // base version only.
            BuyBookResult result = client.BuyBookBaseVersionUseIntegrated(new BuyBookParameter
            {
                UserId = AppConfigManager.Instance.UserId,
                BookIdentity = bookIdentity,
                UsedBalance = usedBalance,
                UsedMemoryCoin = usedMemoryCoin
            });
            client.AutoClose();
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal UnitEx GetUnitEx(long unitId)
        {
            // The UnitEx gets the currently selected BookIdentity. Its IsBought-based flags are
            // not set, and the result is null when the unit is not in this book.
            Unit unit = BookDb.Units.FirstOrDefault(x => x.UnitId == unitId);
            return unit == null ? null : ToUnitEx(unit, BookIdentity);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool CheckFlashCanAccess(string wordName)
        {
            // 与 DictionaryBiz.CheckFlashCanAccess 同一规则：单词在用户已购的完整版（非基础版）词书中
            return BizIoc.GetInstance<Dictionary.DictionaryBiz>().CheckFlashCanAccess(wordName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SelectPairValue(StringPair<string, string> x)
        {
            return x.Value;
        }

        /// <summary>
        /// 获得
        /// 词书封面图
        /// 这是一个特别的方法(因为Book.db和封面图是分离的),由此方法实现预览词书时，直接弹出封面图给用户看词书内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] GetBookImageBytes()
        {
            // The image with the lowest ImageId is treated as the cover; a book without images
            // gives null.
            Image image = BookDb.Images.OrderBy(x => x.ImageId).FirstOrDefault();
            return image == null ? null : image.Content;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Word> GetWordsOfUnit(int unitId)
        {
            // The int unit id widens to the long that GetUnitWords expects.
            UnitWordHandler handler = new UnitWordHandler();
            GetUnitWords(unitId).ForEach(handler.HandleUnitWord);
            return handler.Words;
        }

        private sealed class BookSyncState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BookSyncState()
                : base()
            {
            }
        }

        /// <summary>
        /// 单独购买基础词书使用金币（大咖币）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyBookResult BuyBookBaseVersionUseMemoryCoin(string bookIdentity)
        {
            LoginServiceClient client = GetLoginServiceClient();
            // Same pattern as the other purchase calls: one client per call, closed by AutoClose
            // once the result is in hand.
            BuyBookResult result = client.BuyBookBaseVersionUseMemoryCoin(AppConfigManager.Instance.UserId, bookIdentity);
            client.AutoClose();
            return result;
        }

        private sealed class BookQueryState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BookQueryState()
                : base()
            {
            }
        }

        /// <summary>
        /// 取得所有的单词
        /// 淘词记利用此方法填充淘词记TasteBook
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Word> GetWords()
        {
            // Builds Word objects holding only names from the currently selected book, each name
            // once.
            return GetAllWordName().Select(x => new Word { WordName = x }).ToList();
        }

        /// <summary>
        /// 获得免费体验的单词
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObservableCollection<Word> GetFreeTrySeeWords()
        {
            // The handler switches this object's current book for each taste book, so the current
            // identity is saved first and restored below.
            TasteBookHandler handler = new TasteBookHandler { BookBiz = this };
            string bookIdentity = BookIdentity;
            (UserInfo.TasteBooks ?? new List<TasteBook>()).ForEach(handler.HandleTasteBook);

            // 恢复调用前选定的词书；调用前没有选定时 SetDb(null) 找不到词书库，回到没有选定
            SetDb(bookIdentity);

            // Words from different taste books are appended one after another; a word that appears
            // in two taste books is listed twice.
            return handler.Words;
        }

        private sealed class TasteBookHandler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public TasteBookHandler()
                : base()
            {
                // Starts empty so HandleTasteBook can append to it; BookBiz must be assigned
                // before HandleTasteBook is called.
                Words = new ObservableCollection<Word>();
            }

            public BookBiz BookBiz;

            public ObservableCollection<Word> Words;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void HandleTasteBook(TasteBook x)
            {
                // Taste books whose database file is missing make SetDb return false and are
                // skipped.
                if (BookBiz.SetDb(x.BookIdentity))
                {
                    BookBiz.GetWords().ForEach(Words.Add);
                }
            }
        }

        /// <summary>
        /// Task定制词书内使用的
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Unit> GetUnits(string bookIdentity)
        {
            // The same side effect as in the other GetUnits: the given book becomes the current
            // one.
            if (!CheckBookDbExist(bookIdentity))
            {
                return new List<Unit>();
            }

            return BookDb.Units.OrderBy(x => x.OrderNumber).ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckWordExistBookByWordNameAndPlanIdentity(string wordName, string planIdentity)
        {
            Domain.Dictionary.Book book = GetBookByPlanIdentity(planIdentity);
            // False when no plan has this identity or DictionaryBiz finds no book for it;
            // otherwise the check switches to the plan's book.
            return book != null && CheckWordExistBookByWordNameAndBookIdentity(wordName, book.BookIdentity);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckWordExistBookByWordNameAndBookIdentity(string wordName, string bookIdentity)
        {
            // The && stops before BookDb is used when the book file is missing, because BookDb is
            // then null. A name only matches when it is exactly equal.
            return CheckBookDbExist(bookIdentity) && BookDb.UnitWords.Any(x => x.WordName == wordName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> GetAllWordName()
        {
            // Sorts by unit and then by position inside the unit. Distinct keeps a word that
            // appears in several units only once.
            return BookDb.UnitWords.OrderBy(x => x.UnitId).ThenBy(x => x.OrderNumber).ToList()
                .Select(SelectUnitWordName).Distinct().ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetBookInfoByPlanIdentity(string planIdentity)
        {
            Domain.Dictionary.Book book = GetBookByPlanIdentity(planIdentity);
            // An unknown plan gives an empty string rather than null.
            return book == null ? string.Empty : book.Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Domain.Dictionary.Book GetBookByPlanIdentity(string planIdentity)
        {
            // Plans are read again from the history file on every call.
            Domain.UserHistory.Plan plan = GetPlans().FirstOrDefault(x => x.PlanIdentity == planIdentity);
            if (plan == null)
            {
                return null;
            }

            return BizIoc.GetInstance<Dictionary.DictionaryBiz>().GetBook(plan.BookIdentity);
        }

        /// <summary>
        /// 当前用户（AppConfigManager.UserName）学习历史库中的计划；还没有学习历史库时没有计划
        /// </summary>
        private List<Domain.UserHistory.Plan> GetPlans()
        {
            // One history file per user name, built from the path template.
            string file = string.Format(AppConfig.UserHistoryDataFilePathTemplate, AppConfigManager.Instance.UserName);
            // A user without a history file has no plans, so every unit shows as not yet added.
            if (!File.Exists(file))
            {
                return new List<Domain.UserHistory.Plan>();
            }

            using (Domain.UserHistory.UserHistoryModel db = new Domain.UserHistory.UserHistoryModel(GetSQLiteEntityConnectionString(typeof(Domain.UserHistory.UserHistoryModel).FullName, file, GetConnPassword(file))))
            {
                // ToList reads the plans before the using block disposes the context, so the
                // returned list no longer needs the connection.
                return db.Plans.ToList();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BookBiz()
            : base()
        {
        }

        private sealed class UnitExUpdater
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UnitExUpdater()
                : base()
            {
            }

            public bool IsBought;

            public List<Domain.UserHistory.Plan> Plans;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void UpdateUnitEx(UnitEx x)
            {
                // A unit is already in a plan when some plan has the same book identity and unit
                // id.
                x.IsAlreadyAddToPlan = Plans.Any(new PlanFilter { Unit = x }.MatchPlan);

                // 已购买（完整版或基础版）的词书单元可以加入计划，未购买的只能查看
                x.IsAddColEnabled = IsBought && !x.IsAlreadyAddToPlan;
            }

            internal sealed class PlanFilter
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                public PlanFilter()
                    : base()
                {
                }

                public UnitEx Unit;

                [MethodImpl(MethodImplOptions.NoInlining)]
                public bool MatchPlan(Domain.UserHistory.Plan m)
                {
                    // Both the book and the unit must match, because unit ids alone could repeat
                    // across books.
                    return m.BookIdentity == Unit.BookIdentity && m.UnitId == Unit.UnitId;
                }
            }
        }

        private sealed class UnitWordHandler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UnitWordHandler()
                : base()
            {
                Words = new List<Word>();
            }

            public List<Word> Words;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void HandleUnitWord(UnitWord x)
            {
                // Only the name is copied; the order follows the list passed to ForEach.
                Words.Add(new Word { WordName = x.WordName });
            }
        }

        private sealed class BookStateHolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BookStateHolder()
                : base()
            {
            }
        }

        private sealed class BookReadState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BookReadState()
                : base()
            {
            }
        }
    }
}
