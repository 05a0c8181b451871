using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using KingOfWordMemory.Business.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.Enum;
using KingOfWordMemory.Domain.UserHistory;
using BookModel = KingOfWordMemory.Domain.Book.BookModel;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 用户历史的数据访问：UserHistoryBiz 当作自身成员使用的数据集与操作
    /// </summary>
    public partial class UserHistoryBiz
    {
        /// <summary>
        /// GetCurrentBook 选定的书，GetUnit 在它的词书库中查找单元
        /// </summary>
        private string _CurrentBookIdentity;

        #region 数据集
        protected List<WordBase> WordBases
        {
            get { return Local(UhDb.WordBases); }
        }

        protected List<Plan> Plans
        {
            get { return Local(UhDb.Plans); }
        }

        /// <summary>
        /// 计划列表，即 Plans
        /// </summary>
        protected List<Plan> ParePlans
        {
            get { return Plans; }
        }

        protected List<PlanEachTimesLearing> PlanEachTimesLearings
        {
            get { return Local(UhDb.PlanEachTimesLearings); }
        }

        protected List<PlanEachDay> PlanEachDays
        {
            get { return Local(UhDb.PlanEachDays); }
        }

        /// <summary>
        /// 熟词，WordBase 已按标识填好
        /// </summary>
        protected List<ForeverWord> ForeverWords
        {
            get
            {
                // ToDictionary throws on a duplicate or null Identity, so word identities must be
                // unique and non-null.
                var words = WordBases.ToDictionary(o => o.Identity);
                var results = Local(UhDb.ForeverWords);
                // Entries whose identity is null or unknown get a null WordBase, and callers must
                // check for it.
                results.ForEach(o => o.WordBase = Lookup(words, o.WordBaseIdentity));
                return results;
            }
        }

        /// <summary>
        /// 智能测评结果，WordBase 已按标识填好
        /// </summary>
        protected List<SmartEvaluationResult> SmartEvaluationResults
        {
            get
            {
                var words = WordBases.ToDictionary(o => o.Identity);
                var results = Local(UhDb.SmartEvaluationResults);
                results.ForEach(o => o.WordBase = Lookup(words, o.WordBaseIdentity));
                return results;
            }
        }

        /// <summary>
        /// 计划中的单词，Plan 与 WordBase 已按标识填好（找不到时为 null）
        /// </summary>
        protected List<PlanWordBaseXref> PlanWordBaseXrefs
        {
            get
            {
                // Both maps are built once before the loop, so each xref is resolved by key
                // instead of by scanning the lists. Plan identities must be unique too.
                var plans = Plans.ToDictionary(o => o.Identity);
                var words = WordBases.ToDictionary(o => o.Identity);
                var results = Local(UhDb.PlanWordBaseXrefs);
                foreach (var xref in results)
                {
                    xref.Plan = Lookup(plans, xref.PlanIdentity);
                    xref.WordBase = Lookup(words, xref.WordBaseIdentity);
                }

                return results;
            }
        }

        /// <summary>
        /// 每一次学习记录（WordBaseLearnHistory）及其单词；书为单词最早加入的计划的书
        /// </summary>
        protected List<NowDayLearnedItem> NowDayLearnedItems
        {
            get
            {
                var words = WordBases.ToDictionary(o => o.Identity);
                // Sorting by AddTime before grouping makes First the earliest plan for each word.
                // The Plan != null filter keeps First().Plan from throwing. A null word identity
                // maps to the empty key because dictionary keys cannot be null.
                var books = PlanWordBaseXrefs.Where(o => o.Plan != null).OrderBy(o => o.AddTime)
                    .GroupBy(o => o.WordBaseIdentity).ToDictionary(g => g.Key ?? string.Empty, g => g.First().Plan.BookIdentity);
                // History rows whose word is missing are dropped, so this list can be shorter than
                // the history.
                return (from h in Local(UhDb.WordBaseLearnHistories)
                        let w = Lookup(words, h.WordBaseIdentity)
                        where w != null
                        select new NowDayLearnedItem
                        {
                            LearnDate = h.CreateDate,
                            AddTime = h.CreateDate,
                            WordBase = w,
                            WordName = w.WordName,
                            Translation = w.Translation,
                            Uk = w.Uk,
                            Usa = w.Usa,
                            Book = new BookItem { Identity = Lookup(books, w.Identity) }
                        }).ToList();
            }
        }

        /// <summary>
        /// 单词与书的关联：每一次学习记录的单词与书
        /// </summary>
        protected List<WordBaseXref> WordBaseXrefs
        {
            // There is one entry per history record, so a word learned twice appears twice.
            get { return NowDayLearnedItems.Select(o => new WordBaseXref { WordBase = o.WordBase, Book = o.Book, AddTime = o.AddTime }).ToList(); }
        }

        /// <summary>
        /// 学过的单词（不重复）
        /// </summary>
        protected List<string> ZipLearnedItems
        {
            // Unlike NowDayLearnedItems, this also counts history rows whose word is missing from
            // WordBases.
            get { return Local(UhDb.WordBaseLearnHistories).Select(o => o.WordBaseIdentity).Distinct().ToList(); }
        }

        /// <summary>
        /// 书目
        /// </summary>
        protected List<BookItem> Books
        {
            // Opens the dictionary database on every read.
            get { return GetBookItemList(); }
        }

        private static TValue Lookup<TValue>(Dictionary<string, TValue> items, string key) where TValue : class
        {
            TValue value;
            // A null key returns null here instead of the ArgumentNullException that TryGetValue
            // would throw.
            return key != null && items.TryGetValue(key, out value) ? value : null;
        }
        #endregion

        #region 操作
        /// <summary>
        /// 加入（保存要 Complete）
        /// </summary>
        private void Add<T>(T entity) where T : class
        {
            // This only marks the entity as added; nothing is written until Complete.
            UhDb.Set<T>().Add(entity);
        }

        /// <summary>
        /// 新的加入；已在上下文中的，其改动在 Complete 时保存
        /// </summary>
        private void AddOrUpdate<T>(T entity) where T : class
        {
            // Entities the context already tracks are left alone, and their edits are saved
            // through change tracking.
            if (UhDb.Entry(entity).State == EntityState.Detached)
            {
                Add(entity);
            }
        }

        /// <summary>
        /// 提交改动
        /// </summary>
        private void Complete()
        {
            Save();
        }

        /// <summary>
        /// 按主键查找
        /// </summary>
        private DaoResult<T> Find<T>(string identity) where T : class
        {
            // A missing key gives a DaoResult whose Result is null, so GetResult(action) skips the
            // action.
            return new DaoResult<T>(UhDb.Set<T>().Find(identity));
        }

        /// <summary>
        /// 单词库中的单词，没有时加入新单词
        /// </summary>
        private DaoResult<WordBase> FindWord(string wordName)
        {
            // The name match is exact. An unknown name adds a word through AddNewWordBase instead
            // of returning an empty result.
            return new DaoResult<WordBase>(WordBases.FirstOrDefault(o => o.WordName == wordName) ?? AddNewWordBase(2.5m, wordName));
        }

        private void UpdatePlan(Plan plan)
        {
            AddOrUpdate(plan);
            // Commits at once, unlike Add, which waits for Complete.
            Complete();
        }

        private void Log(Exception ex)
        {
            LogService.Log(ex);
        }

        /// <summary>
        /// 当前计划，没有时为 null
        /// </summary>
        private Plan CheckHasCurrentPlan()
        {
            // If several plans are flagged current, the first in list order wins.
            return Plans.FirstOrDefault(o => o.IsCurrent);
        }

        /// <summary>
        /// 书目中的书（词典库），按书名排序
        /// </summary>
        private List<BookItem> GetBookItemList()
        {
            string file = AppConfig.DictionaryDataFilePath;
            // ToList runs inside the using block, so the query finishes before the context is
            // disposed.
            using (var db = new DictionaryModel(GetSQLiteEntityConnectionString(typeof(DictionaryModel).FullName, file, GetConnPassword(file))))
            {
                return db.Books.OrderBy(o => o.Name).Select(o => new BookItem { Identity = o.BookIdentity, BookName = o.Name }).ToList();
            }
        }

        /// <summary>
        /// 书目中的书，并选它为当前的书（GetUnit 在它的单元中查找）；不在书目中或词书库未下载时为 null
        /// </summary>
        private BookItem GetCurrentBook(string bookIdentity)
        {
            // This is set before the existence check, so GetUnit targets this book even when null
            // is returned.
            _CurrentBookIdentity = bookIdentity;
            // A book that is not downloaded returns null without opening the dictionary database.
            if (!System.IO.File.Exists(string.Format(AppConfig.BookDataFilePathTemplate, bookIdentity))) return null;
            return GetBookItemList().FirstOrDefault(o => o.Identity == bookIdentity);
        }

        /// <summary>
        /// 当前的书（词书库）中的单元
        /// </summary>
        private DaoResult<UnitItem> GetUnit(long unitId)
        {
            // Uses whatever book GetCurrentBook last selected, so call that first.
            string file = string.Format(AppConfig.BookDataFilePathTemplate, _CurrentBookIdentity);
            using (var db = new BookModel(WordDBInfo.GetConnString(file)))
            {
                // An unknown unitId gives a DaoResult with a null Result.
                return new DaoResult<UnitItem>(db.Units.Where(o => o.UnitId == unitId)
                    .Select(o => new UnitItem { UnitId = o.UnitId, UnitIdentity = o.UnitIdentity, UnitName = o.Name, WordCount = o.WordCount })
                    .FirstOrDefault());
            }
        }

        /// <summary>
        /// 把单元所记的计划指向此单元（计划记着它的单元）
        /// </summary>
        private void UpdateUnit(UnitItem unit)
        {
            // A null or unknown PlanIdentity changes nothing, and nothing is saved here.
            var plan = Plans.FirstOrDefault(o => o.Identity == unit.PlanIdentity);
            if (plan != null)
            {
                plan.UnitId = unit.UnitId;
                plan.UnitIdentity = unit.UnitIdentity;
            }
        }

        /// <summary>
        /// 学完单元所需的天数：按模式每天学的新词数，不足一天算一天（至少一天）
        /// </summary>
        private long CalculateTotalLearnDays(long wordCount, EPlanMode planMode)
        {
            long wordsEachDay;
            switch (planMode)
            {
                case EPlanMode.Important:
                    wordsEachDay = 30;
                    break;
                case EPlanMode.EliteIntensiveReview:
                case EPlanMode.RiseToStartIntensiveReview:
                    wordsEachDay = 50;
                    break;
                default:
                    wordsEachDay = 20;
                    break;
            }

            // Ceiling division: 45 words at 20 a day gives (45+19)/20 = 3 days. 0 words gives 0,
            // which is raised to 1.
            return Math.Max(1, (wordCount + wordsEachDay - 1) / wordsEachDay);
        }

        /// <summary>
        /// 按上一次的错误类型选学习方式：三种学习方式各对应其错误类型，难词看词学习，其余为无
        /// </summary>
        private ELearningMode GetLearningMode(ELastErrorType lastErrorType)
        {
            // Any other value, including an unknown one, maps to None.
            switch (lastErrorType)
            {
                case ELastErrorType.ListenAudioLearning:
                    return ELearningMode.AudioLearning;
                case ELastErrorType.LookWordLearning:
                case ELastErrorType.Hard:
                    return ELearningMode.WordLearning;
                case ELastErrorType.LookTranslationLearning:
                    return ELearningMode.MeaningLearning;
                default:
                    return ELearningMode.None;
            }
        }

        /// <summary>
        /// 计划中的单词（不重复），最近加入的在前
        /// </summary>
        private List<WordLine> GetPlanWordLines(IEnumerable<string> planIdentitys)
        {
            // Materialized once because Contains runs for every xref.
            var identitys = planIdentitys.ToList();
            // Sorting newest first and then grouping by name keeps the latest xref per word, even
            // across plans. Rows with a missing plan or word are skipped.
            return PlanWordBaseXrefs.Where(o => o.Plan != null && o.WordBase != null && identitys.Contains(o.PlanIdentity))
                .OrderByDescending(o => o.AddTime).GroupBy(o => o.WordBase.WordName).Select(g => g.First())
                .Select(o => new WordLine
                {
                    PlanIdentity = o.PlanIdentity,
                    PlanName = o.Plan.PlanName,
                    BookIdentity = o.Plan.BookIdentity,
                    WordName = o.WordBase.WordName,
                    Translation = o.WordBase.Translation,
                    Uk = o.WordBase.Uk,
                    Usa = o.WordBase.Usa,
                    LeaningMode = GetLearningMode(o.WordBase.ELastErrorType),
                    ShowStatus = EPlanShowStatus.ShouldLearn
                }).ToList();
        }

        /// <summary>
        /// 学过的单词（不重复；bookIdentitys 为 null 时不限书），最近学的在前
        /// </summary>
        private List<WordLine> GetLearnedWordLines(ICollection<string> bookIdentitys)
        {
            // An empty collection, unlike null, returns nothing. Book is always set by
            // NowDayLearnedItems, so Identity can be read directly.
            return NowDayLearnedItems.Where(o => bookIdentitys == null || bookIdentitys.Contains(o.Book.Identity))
                .OrderByDescending(o => o.AddTime).GroupBy(o => o.WordName).Select(g => g.First())
                .Select(o => new WordLine
                {
                    BookIdentity = o.Book.Identity,
                    WordName = o.WordName,
                    Translation = o.Translation,
                    Uk = o.Uk,
                    Usa = o.Usa,
                    LeaningMode = GetLearningMode(o.WordBase.ELastErrorType),
                    ShowStatus = EPlanShowStatus.ShouldLearn
                }).ToList();
        }

        /// <summary>
        /// 某日各计划安排的明细
        /// </summary>
        private List<PlanTd> GetPlanItems(DateTime dateTime)
        {
            // Only the calendar fields are compared, so the time of day in dateTime is ignored.
            return PlanEachDays.Where(o => o.Year == dateTime.Year && o.Month == dateTime.Month && o.Day == dateTime.Day)
                .SelectMany(o => GetPlanTds(o.PlanIdentity, o.PlanEachTimesLearingBatchIdentity)).ToList();
        }

        /// <summary>
        /// 计划（为空时不限计划）某批次的明细，按序号
        /// </summary>
        private List<PlanTd> GetPlanTds(string planIdentity, string planEachTimesLearingBatchIdentity)
        {
            var words = WordBases.ToDictionary(o => o.Identity);
            // Rows with unknown words are dropped. An empty planIdentity keeps the rows of every
            // plan in the batch.
            return (from o in PlanEachTimesLearings
                    let w = Lookup(words, o.WordBaseIdentity)
                    where w != null && o.PlanEachTimesLearingBatchIdentity == planEachTimesLearingBatchIdentity
                          && (string.IsNullOrEmpty(planIdentity) || o.PlanIdentity == planIdentity)
                    orderby o.OrderNumber
                    select new PlanTd
                    {
                        // Only Finished shows as Finished; every other status, including unknown
                        // values, shows as ShouldLearn.
                        Identity = o.Identity,
                        WordBase = w,
                        WordName = w.WordName,
                        ELastErrorType = w.ELastErrorType,
                        IsActive = true,
                        AddTime = o.AddTime,
                        Status = (EPlanLineStatus)o.Status,
                        ShowStatus = o.Status == (long)EPlanLineStatus.Finished ? EPlanShowStatus.Finished : EPlanShowStatus.ShouldLearn,
                        Process = o.Score
                    }).ToList();
        }
        #endregion
    }
}
