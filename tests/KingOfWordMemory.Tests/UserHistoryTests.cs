using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.Service;
using KingOfWordMemory.Business.UserHistory;
using KingOfWordMemory.Core;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.Enum;
using KingOfWordMemory.Domain.UserHistory;
using Xunit;
using LoginServiceClient = KingOfWordMemory.Business.LoginServiceReference.LoginServiceClient;
using BookModel = KingOfWordMemory.Domain.Book.BookModel;
using Unit = KingOfWordMemory.Domain.Book.Unit;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// UserHistoryBiz on one user's SQLite file, with the catalogue (dictionary database) and the
    /// book's database made here; the login service is the stand-in.
    /// </summary>
    [Collection(LoginServiceCollection.Name)]
    public class UserHistoryTests : IDisposable
    {
        private const string BookIdentity = "BOOK-0001";
        private readonly LoginServiceFixture _fixture;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "UserHistoryTests-" + Guid.NewGuid());
        private readonly UserHistoryBiz _biz;

        public UserHistoryTests(LoginServiceFixture fixture)
        {
            _fixture = fixture;
            _fixture.PointClientAtStandIn();
            AppConfigManager manager = AppConfigManager.Instance;
            LoginServiceClient client = manager.GetLoginServiceClient();
            manager.UserId = client.Login(new LoginParameter { Username = "test", Password = "test" }).UserId;
            client.AutoClose();
            // SetDb is given the same name below, and OpenDb reads "test.db".
            manager.UserName = "test";

            AppConfig config = manager.AppConfig;
            config.UserHistoryDataFilePathTemplate = Path.Combine(_folder, "UserHistory", "{0}.db");
            config.BookDataFilePathTemplate = Path.Combine(_folder, "Book", "{0}.db");
            config.DictionaryDataFilePath = Path.Combine(_folder, "Dictionary.db");

            _biz = new UserHistoryBiz();
            // The catalogue lists BOOK-0002, but no file is made for it, so adding a plan for it
            // must fail.
            DbSchemaHelper.EnsureDbFile(typeof(DictionaryModel), config.DictionaryDataFilePath);
            using (var db = new DictionaryModel(_biz.GetSQLiteEntityConnectionString(typeof(DictionaryModel).FullName, config.DictionaryDataFilePath, null)))
            {
                db.Add(new Book { BookIdentity = BookIdentity, Name = "Primary English 1" });
                db.Add(new Book { BookIdentity = "BOOK-0002", Name = "Primary English 2" });
                db.Add(new Word { WordId = 1, WordName = "apple", Translation = "n. 苹果", PhoneticSymbols = "ˈæpl" });
                db.SaveChanges();
            }

            // The shared dictionary is reloaded so that it reads the rows just written.
            GlobalContext.DictionaryBiz.RefreshDb();

            string bookFile = string.Format(config.BookDataFilePathTemplate, BookIdentity);
            DbSchemaHelper.EnsureDbFile(typeof(BookModel), bookFile);
            using (var db = new BookModel("Data Source=" + bookFile))
            {
                // The word counts drive the plans' day counts: 45 words make 3 days and 10 words
                // make 1 day.
                db.Add(new Unit { UnitId = 1, UnitIdentity = "U01", Name = "Unit 1", WordCount = 45 });
                db.Add(new Unit { UnitId = 2, UnitIdentity = "U02", Name = "Unit 2", WordCount = 10 });
                db.SaveChanges();
            }

            // SetDb is called last, after the path templates are set.
            _biz.SetDb("test");
        }

        public void Dispose()
        {
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        private UserHistoryModel OpenDb()
        {
            return new UserHistoryModel(_biz.GetSQLiteEntityConnectionString(typeof(UserHistoryModel).FullName, Path.Combine(_folder, "UserHistory", "test.db"), null));
        }

        private static T Call<T>(object target, string name, params object[] args)
        {
            // Reaches non-public members by name. A missing name gives a null method, and Invoke
            // on it throws.
            return (T)target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        #region B15 plans

        [SqliteFact]
        public void Plans_AreAddedOncePerUnitChangedListedAndDeleted()
        {
            AddNewPlanResult first = _biz.AddNewPlan(BookIdentity, 1, EPlanMode.Normal);
            // A second plan for the same book and unit is refused with an error message.
            AddNewPlanResult again = _biz.AddNewPlan(BookIdentity, 1, EPlanMode.Normal);
            AddNewPlanResult second = _biz.AddNewPlan(BookIdentity, 2, EPlanMode.EliteIntensiveReview);
            Assert.Equal(new object[] { true, "计划-Unit 1", false, "已经存在该学习计划！" }, new object[] { first.IsSucceed, first.PlanName, again.IsSucceed, again.ErrorMessage });
            // A catalogue book not downloaded: no plan, and no empty book file left behind.
            AddNewPlanResult missing = _biz.AddNewPlan("BOOK-0002", 1, EPlanMode.Normal);
            Assert.Equal(new object[] { false, "当前书籍为空！", false }, new object[] { missing.IsSucceed, missing.ErrorMessage, File.Exists(string.Format(AppConfigManager.Instance.AppConfig.BookDataFilePathTemplate, "BOOK-0002")) });

            // With no status given, the plan ends up not current, as asserted below.
            _biz.ChangePlanStatus(first.PlanIdentity);
            // NotStartYet moves the plan's start to tomorrow.
            _biz.ChangePlanStatus(second.PlanIdentity, EPlanStatus.NotStartYet);
            // Reloads so that the reads below see the status changes.
            _biz.RefreshDb();
            Assert.False(_biz.GetPlan(first.PlanIdentity).IsCurrent);
            Assert.Equal(EPlanStatus.NotStartYet, _biz.GetPlan(second.PlanIdentity).Status);
            Assert.Equal(DateTime.Today.AddDays(1), _biz.GetPlan(second.PlanIdentity).DateStart);
            // 45 words at 20 a day.
            Assert.Equal(new[] { 3, 1 }, _biz.GetPlanNames().OrderBy(p => p.UnitId).Select(p => p.DayCount));

            _biz.AddWordToPlan("apple", first.PlanIdentity);
            // Adding the same word twice leaves one line.
            _biz.AddWordToPlan("apple", first.PlanIdentity);
            Assert.Equal(new[] { "apple" }, _biz.GetWordLines(first.PlanIdentity, DateTime.Today).Select(l => l.WordName));
            PlanGroupItem group = _biz.GetPlanGroupItems(DateTime.Today).Single(g => g.PlanItem.Identity == first.PlanIdentity);
            Assert.Equal(DateTime.Today.Day, group.EachDayItems.Single().Day);

            // Deleting one plan removes its lines, while the unit 2 plan keeps CheckHasPlan true.
            _biz.DeletePlan(first.PlanIdentity);
            Assert.Null(_biz.GetPlan(first.PlanIdentity));
            Assert.Empty(_biz.GetWordLines(first.PlanIdentity, DateTime.Today));
            Assert.True(_biz.CheckHasPlan());

            // The server's command clears the signed-in user's plans of the book.
            Assert.True(new CommandBiz().ClearBookPlanCommand(1, BookIdentity));
            // The command writes outside _biz, so the data is reloaded before the check.
            _biz.RefreshDb();
            Assert.False(_biz.CheckHasPlan());
        }

        [SqliteFact]
        public void PlanResultItems_ShowTodaysLinesLearnedWordsAndCurrentPlan()
        {
            AddNewPlanResult plan = _biz.AddNewPlan(BookIdentity, 1, EPlanMode.Normal);
            _biz.ChangePlanStatus(plan.PlanIdentity);
            _biz.AddWordToPlan("apple", plan.PlanIdentity);
            _biz.AddWordToPlan("banana", plan.PlanIdentity);
            WordLine apple = _biz.GetWordLines(plan.PlanIdentity, DateTime.Today).First();
            // The finished word leaves today's lines and counts as learned today.
            apple.Status = EPlanLineStatus.Finished;
            _biz.UpdateWordBase(apple);

            PlanResultTransfer result = _biz.GetPlanResultItems(DateTime.Today);
            Assert.Equal(new[] { "banana" }, result.PlanTds.Select(t => t.WordName));
            Assert.Equal("Primary English 1", result.PlanFuns.Single().BookName);
            Assert.Equal(new object[] { "apple", true, 1 }, new object[] { result.LearnedDayItems.Single().WordName, result.LearnedDayItems.Single().IsHard, result.NowDayLearnedCount });
            Assert.Equal(plan.PlanIdentity, result.DefaultPlan.Identity);
            Assert.Equal(new[] { BookIdentity }, result.DayLearnedBookIdentitys);
            Assert.False(result.IsWordLinesEmpty);
        }

        #endregion

        #region B16 calendar

        /// <summary>
        /// CalenderDayInfo holds WPF colours (Mono cannot make one), so the calendar is followed
        /// through the dates it is built on.
        /// </summary>
        [SqliteFact]
        public void Calendar_IsBuiltOnEveryDayOfTheMonth()
        {
            // February 2020 is a leap month, so any date in it yields 29 dates from the 1st to the
            // 29th.
            List<DateTime> dates = Call<List<DateTime>>(_biz, "BuildDates", new DateTime(2020, 2, 10));
            Assert.Equal(new object[] { 29, new DateTime(2020, 2, 1), new DateTime(2020, 2, 29) }, new object[] { dates.Count, dates.First(), dates.Last() });
        }

        #endregion

        #region B17 learning results

        [SqliteFact]
        public void LearnedWord_UpdatesItsWordBaseCountsAndPlan()
        {
            AddNewPlanResult plan = _biz.AddNewPlan(BookIdentity, 2, EPlanMode.Normal);
            _biz.AddWordToPlan("apple", plan.PlanIdentity);
            WordLine line = _biz.GetWordLines(plan.PlanIdentity, DateTime.Today).Single();
            // One wrong and then one correct learning give learned 2, correct 1 and wrong 1.
            // LearnTime 1.5 is stored as 1500, and the last result leaves the word NotHard.
            line.Status = EPlanLineStatus.Error;
            line.LearnTime = 1.5;
            _biz.UpdateWordBase(line);
            line.Status = EPlanLineStatus.Finished;
            _biz.UpdateWordBase(line);
            _biz.ProcessBookLearnedWordCount();
            _biz.RefreshDb();

            using (UserHistoryModel db = OpenDb())
            {
                WordBase word = db.WordBases.Single();
                Assert.Equal(new object[] { "apple", 2, 1, 1, ELastErrorType.NotHard, 1500L }, new object[] { word.WordName, word.LearnedCount, word.CorrectCount, word.WrongCount, word.ELastErrorType, word.LearnTime });
            }

            Assert.Equal(EPlanLineStatus.Finished, _biz.GetWordLines(plan.PlanIdentity, DateTime.Today).Single().Status);
            Assert.Equal(new[] { 1, 1 }, new[] { _biz.GetAlreadyLearnedWordCount(), _biz.GetAlreadyLearnedTodayWordCount() });
            // Unit 2 has 10 words, so one learned word leaves 9.
            Assert.Equal(new long[] { 1, 9 }, new[] { _biz.GetPlan(plan.PlanIdentity).TotalLearnedWordCount, _biz.GetPlan(plan.PlanIdentity).Remain });

            var user = _fixture.Store.Load().User("test");
            Assert.Contains("apple", user.LearnedWords);
        }

        [SqliteFact]
        public void PlanWords_CarryTheDictionarysTranslationAndPhonetics()
        {
            AddNewPlanResult plan = _biz.AddNewPlan(BookIdentity, 1, EPlanMode.Normal);
            _biz.AddWordToPlan("apple", plan.PlanIdentity);
            WordLine line = _biz.GetWordLines(plan.PlanIdentity, DateTime.Today).Single();
            EvaluationWord word = _biz.GetEvaluationWords(new[] { plan.PlanIdentity }).Single();
            _biz.AddWordToForeverWord("apple", word.WordBaseIdentity);

            // The UK and US pronunciations both come from the dictionary's single PhoneticSymbols.
            Assert.Equal(new[] { "n. 苹果", "ˈæpl", "ˈæpl" }, new[] { line.Translation, line.Uk, line.Usa });
            Assert.Equal(new[] { "n. 苹果", "ˈæpl", "ˈæpl" }, new[] { word.Translation, word.UkPron, word.UsaPron });
            Assert.Equal("n. 苹果", _biz.GetForeverWordItems().Single().Message);
        }

        #endregion

        #region B18 smart evaluation

        [SqliteFact]
        public void SmartEvaluation_TakesPlanAndBookWordsAndKeepsCorrectedResults()
        {
            AddNewPlanResult first = _biz.AddNewPlan(BookIdentity, 1, EPlanMode.Normal);
            AddNewPlanResult second = _biz.AddNewPlan(BookIdentity, 2, EPlanMode.Normal);
            _biz.AddWordToPlan("apple", first.PlanIdentity);
            _biz.AddWordToPlan("banana", second.PlanIdentity);
            _biz.AddWordToPlan("cherry", second.PlanIdentity);
            // Only banana, the second plan's first line, is learned. Cherry is never updated and
            // stays out of the evaluation.
            _biz.UpdateWordBase(_biz.GetWordLines(second.PlanIdentity, DateTime.Today).First());

            // The plan's words, then the words learned in the plan's book.
            List<EvaluationWord> words = _biz.GetEvaluationWords(new[] { first.PlanIdentity });
            Assert.Equal(new[] { "apple", "banana" }, words.Select(w => w.WordName));

            // Taking a word as an evaluation result marks it Hard, as asserted after
            // GenerateTryPlans.
            _biz.AddSmartEvaluationResult(words[0].WordBaseIdentity);
            Assert.False(_biz.CheckErrorSmartEvaluationResult());
            WordLine line = _biz.GetSmartEvaluationResultWordLines().Single();
            Assert.Equal(new object[] { "apple", ELearningMode.WordLearning }, new object[] { line.WordName, line.LeaningMode });

            _biz.GenerateTryPlans();
            using (UserHistoryModel db = OpenDb())
            {
                Assert.Equal(ELastErrorType.Hard, db.WordBases.Single(w => w.WordName == "apple").ELastErrorType);
                Assert.True(db.SmartEvaluationResults.Single().IsActive);
                // Two plans, doubled twice: one batch for tomorrow numbered 8, on a day of the newest plan.
                var batch = db.PlanEachTimesLearings.ToList().Single(t => t.WordBaseIdentity == null);
                Assert.Equal(8, batch.BatchId);
                Assert.Contains(db.PlanEachDays.ToList(), d => d.PlanIdentity == batch.PlanIdentity && d.PlanIdentity != null && d.PlanEachTimesLearingBatchIdentity == batch.PlanEachTimesLearingBatchIdentity);
            }
        }

        #endregion

        #region B19 memory-level charts

        [SqliteFact]
        public void MemoryLevels_FollowThePlansDaysInNumberOrder()
        {
            AddNewPlanResult plan = _biz.AddNewPlan(BookIdentity, 1, EPlanMode.Normal);
            AddNewPlanResult empty = _biz.AddNewPlan(BookIdentity, 2, EPlanMode.Normal);
            _biz.AddWordToPlan("apple", plan.PlanIdentity);
            WordLine line = _biz.GetWordLines(plan.PlanIdentity, DateTime.Today).Single();
            // Two learnings give the two history entries and memory levels "1" and "2" checked at
            // the end.
            _biz.UpdateWordBase(line);
            _biz.UpdateWordBase(line);
            using (UserHistoryModel db = OpenDb())
            {
                // A memory value of 2 on every day makes the first total twice the day count.
                db.WordBases.Single().MemoryValue = 2;
                // Days are added out of order, with 10 first, so an order by text would put "10"
                // before "2".
                foreach (int day in new[] { 10, 2, 3 })
                {
                    db.Add(new PlanEachDay { Identity = "d" + day, PlanIdentity = plan.PlanIdentity, Year = 2020, Month = 1, Day = day, AddTime = new DateTime(2020, 1, day) });
                }

                db.SaveChanges();
            }

            _biz.RefreshDb();
            var groups = _biz.GetPlanGroupItems(DateTime.Today).ToDictionary(g => g.PlanItem.Identity);
            MemoryLevelResult result = _biz.GetPlanMemoryLevelHistorys(groups[plan.PlanIdentity]);
            // Today's own learnings add today's day; Distinct covers a today of 2, 3 or 10.
            var days = new[] { 2, 3, 10, DateTime.Today.Day }.Distinct().OrderBy(d => d).ToList();
            Assert.Equal(days.Select(d => d.ToString()), result.PlanMemoryLevelItems.Select(i => i.LearnedDays));
            Assert.Equal(days.Count * 2m, result.PlanMemoryLevelItems[0].Total);
            Assert.Equal("10", result.LearnedDayCount);
            // A plan with no learned days reports "0".
            Assert.Equal("0", _biz.GetPlanMemoryLevelHistorys(groups[empty.PlanIdentity]).LearnedDayCount);
            Assert.Equal(days.Select(d => d.ToString()), _biz.GetAllMemoryLevelHistorys().PlanMemoryLevelItems.Select(i => i.LearnedDays));
            MemoryLevelResult book = _biz.GetBookMemoryLevelHistorys(groups[plan.PlanIdentity]);
            Assert.Equal("Primary English 1", book.BookName);

            // The word's own history: its two learnings today.
            List<WordLearnHistory> historys = _biz.GetWordLearnHistorys(DateTime.Today, groups[plan.PlanIdentity]).ToList();
            Assert.Equal(new object[] { 2, "apple" }, new object[] { historys.Count, _biz.GetWordLines(historys).Single().WordName });
            Assert.Equal(new[] { "1", "2" }, _biz.GetWordMemoryLevelHistorys("apple").PlanMemoryLevelItems.Select(i => i.LearnedDays));
        }

        #endregion

        #region B20 forever words

        [SqliteFact]
        public void ForeverWords_AreAddedOnceListedAndRemoved()
        {
            // A new user has no word yet: the list holds only the placeholder, without a word.
            Assert.Null(Assert.Single(_biz.GetForeverWordItems()).WordName);

            AddNewPlanResult plan = _biz.AddNewPlan(BookIdentity, 1, EPlanMode.Normal);
            _biz.AddWordToPlan("apple", plan.PlanIdentity);
            _biz.AddWordToPlan("banana", plan.PlanIdentity);
            Dictionary<string, string> identitys = _biz.GetEvaluationWords(new[] { plan.PlanIdentity }).ToDictionary(w => w.WordName, w => w.WordBaseIdentity);
            // Only the most recently added word is returned for a count of 1.
            Assert.Equal(new[] { "banana" }, _biz.GetRecentlyUsedWords(1));

            _biz.AddWordToForeverWord("apple", identitys["apple"]);
            // The repeated add leaves apple listed once.
            _biz.AddWordToForeverWord("apple", identitys["apple"]);
            _biz.AddWordToForeverWord("banana", identitys["banana"]);
            Assert.Equal(new[] { "apple", "banana" }, _biz.GetForeverWordItems().Select(w => w.WordName).OrderBy(n => n));

            _biz.RemoveWordFromForeverWord(identitys["apple"]);
            _biz.RefreshDb();
            Assert.Equal(new[] { "banana" }, _biz.GetForeverWordItems().Select(w => w.WordName));
            // A forever word is not taken as an evaluation result.
            _biz.AddSmartEvaluationResult(identitys["banana"]);
            Assert.Empty(_biz.GetSmartEvaluationResultWordLines());
        }

        #endregion
    }
}
