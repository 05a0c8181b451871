/*
 * Keeps a learner's study plans and word records. It creates plans from book units, builds month
 * calendars and today's task view, switches the current plan, records each answered word, manages
 * evaluation and forever-word lists, and builds chart series of memory values and learning times.
 * Every method reads and writes the same inherited collections, such as Plans, ParePlans,
 * WordBases, PlanEachDays, PlanEachTimesLearings and the cross-reference and history sets. Rows
 * are queued with Add, AddOrUpdate, UpdatePlan or UhDb.Delete and followed by Complete. A plan
 * reaches its words through PlanWordBaseXrefs, and its daily schedule through PlanEachDay rows
 * whose PlanEachTimesLearingBatchIdentity links to that day's PlanEachTimesLearing lines. Many
 * public methods open a DaoRunner or Helper.CreateDao scope, while private helpers open none of
 * their own.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Security.Cryptography;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.Enum;
using Convert = System.Convert;
using KingOfWordMemory.Business.LoginServiceReference;
using KingOfWordMemory.Domain.UserHistory;
using KingOfWordMemory.Common.Core;
using Plan = KingOfWordMemory.Domain.UserHistory.Plan;
using PlanEachTimesLearing = KingOfWordMemory.Domain.UserHistory.PlanEachTimesLearing;
using WordBase = KingOfWordMemory.Domain.UserHistory.WordBase;

namespace KingOfWordMemory.Business.UserHistory {
    /// <summary>
    /// 用户历史数据，包括：
    /// 1. 单词库
    /// 2. 计划
    /// </summary>
    public partial class UserHistoryBiz : UserHistoryBizBase {

        /// <summary>
        /// 添加一个新的学习计划
        /// </summary>
        public AddNewPlanResult AddNewPlan(string bookIdentitiy, long unitId, EPlanMode planMode) {
            // A success result is returned without touching IsSucceed. Only the two early exits
            // and the catch set it to false.
            var result = new AddNewPlanResult();

            //如果已经有当前默认计划
            if (IsPlanExist(bookIdentitiy, unitId)) {
                // The duplicate check matches stored plans in ParePlans by book identity and
                // numeric unit id. On a match nothing is created and the caller gets this message
                // with IsSucceed false.
                result.IsSucceed = false;
                result.ErrorMessage = "已经存在该学习计划！";
                return result;
            }

            // A missing book stops creation before the unit is fetched, so an unknown book
            // identity never reaches GetUnit.
            var currentBookItem = GetCurrentBook(bookIdentitiy);
            if (currentBookItem == null) {
                result.IsSucceed = false;
                result.ErrorMessage = "当前书籍为空！";
                return result;
            }

            // Unit word count drives the day count, and dayCount also sets DateEnd and DateSpan.
            var unit = GetUnit(unitId).GetResult();
            // The day count depends on both the unit's word count and the mode. GetPlanNames calls
            // the same function to show DayCount, so a change to it affects both the DateSpan
            // stored here and the count shown later.
            var dayCount = CalculateTotalLearnDays(unit.WordCount, planMode);
            //1.创建计划
            var plan = new Plan();
            // A fresh GUID string becomes the plan key, and the unit and the result both point
            // back to it.
            var planIdentity = Guid.NewGuid().ToString();
            plan.Identity = planIdentity;
            // The name is the fixed prefix plus the unit name, so plans on equally named units in
            // different books get the same name.
            plan.PlanName = "计划-" + unit.UnitName;
            plan.BookIdentity = bookIdentitiy;
            plan.UnitIdentity = unit.UnitIdentity;
            plan.PlanMode = planMode;
            //如果是开学计划，默认是明天开始，否者是今天
            plan.DateStart = planMode == EPlanMode.EliteIntensiveReview
                ? DateTime.Now.Date.AddDays(1)
                : DateTime.Now.Date;

            // DateSpan keeps the day count exactly as computed, and GetPlanGroupItems later shows
            // it as the plan's DayCount.
            plan.DateSpan = dayCount;
            // The end date is exclusive of extra days. A start of the 1st with 10 days gives an
            // end on the 11th.
            plan.DateEnd = plan.DateStart.AddDays(dayCount);
            // A new plan starts as NotStartYet and not current. ChangePlanStatus is the method
            // that later makes a plan current and sets its status.
            plan.Status = EPlanStatus.NotStartYet;
            plan.TotalWordCount = unit.WordCount;
            // The learned count starts at 0 and Remain equals the total.
            // ProcessBookLearnedWordCount later rebuilds both from the plan's word links.
            plan.TotalLearnedWordCount = 0;
            plan.Remain = unit.WordCount;
            plan.IsCurrent = false;
            // LastStudyTime starts at creation time, so GetLastLearnPlanIdentity can return a
            // brand-new plan as the most recently studied one.
            plan.LastStudyTime = DateTime.Now;

            try {
                // The plan is saved before the unit is pointed at it, so the unit never references
                // an identity that was not stored. If the second save throws, the plan row stays
                // without a linked unit.
                Add(plan);
                Complete();
                unit.PlanIdentity = plan.Identity;
                UpdateUnit(unit);
                Complete();
                // Identity and name are filled in only after both saves have run without an
                // exception.
                result.PlanIdentity = plan.Identity;
                result.PlanName = plan.PlanName;
                return result;
            }
            catch (Exception ex) {
                // An exception from either save or either Complete ends up here, and its message
                // is returned as the error text.
                result.IsSucceed = false;
                result.ErrorMessage = ex.Message;
                return result;
            }
        }

        /// <summary>
        /// 添加单词基础数据
        /// </summary>
        private WordBase AddNewWordBase(decimal eFactor, string wordName) {
            // Every call creates a new row under a fresh GUID. No existing word of the same name
            // is looked up, and two rows with one name make GetWordBaseIdentity return empty for
            // that name.
            var word = new WordBase();
            word.Identity = Guid.NewGuid().ToString();
            word.WordName = wordName;
            // 译文和音标取自词典中的这个词（词典只有一种音标，英式美式都用它）；词典没有这个词时为空
            var dictionaryWord = KingOfWordMemory.Core.GlobalContext.DictionaryBiz.GetWordsByWordNames(new[] { wordName }).FirstOrDefault();
            if (dictionaryWord != null) {
                word.Translation = dictionaryWord.Translation;
                word.Uk = word.Usa = dictionaryWord.PhoneticSymbols;
            }
            // A new word starts with EFactor 2.5 and a next interval of 1 regardless of the
            // eFactor argument.
            word.EFactor = 2.5m;
            // All counters start at 0. ProcessBookLearnedWordCount counts a word as learned only
            // when LearnedCount is above 0, so a new word counts as unlearned until UpdateWordBase
            // raises it.
            word.HasBeenLearnedCount = 0;
            word.CurrentDateEnd = DateTime.Now;
            word.NextInterval = 1;
            word.PreviousInterval = 0;
            word.LearnedCount = 0;
            word.WrongCount = 0;
            word.CorrectCount = 0;
            word.IsActive = true;
            // MemoryValue 0 is below 1, so GetPlanResultItems flags a freshly added word as hard
            // until its memory value grows.
            word.MinutesOfLearnAgain = 0;
            word.MemoryValue = 0;

            // Only queued here. The caller has to call Complete for the word to be stored.
            Add(word);

            return word;
        }

        /// <summary>
        /// Returns an empty string unless exactly one WordBase has this name. Both a missing word
        /// and a duplicated name give empty.
        /// </summary>
        private string GetWordBaseIdentity(string wordName) {
            var words = WordBases.Where(o => o.WordName == wordName).ToList();
            if (words.Count != 1) return string.Empty;

            var word = words.FirstOrDefault();

            return word != null ? word.Identity : string.Empty;
        }

        /// <summary>
        /// Any matching plan counts, whatever its status, so a cancelled or finished plan for the
        /// same book and unit still blocks AddNewPlan.
        /// </summary>
        private bool IsPlanExist(string bookIdentitiy, long unitId) {
            return ParePlans.Where(o => o.BookIdentity == bookIdentitiy).Where(o => o.UnitId == unitId)
                .ToList().Count > 0;
        }

        /// <summary>
        /// 获取计划列表
        /// </summary>
        internal List<Plan> GetPlans() {
            // Plans are ordered by start date, earliest first.
            return ParePlans.OrderBy(o => o.DateStart).ToList();
        }

        /// <summary>
        /// 计算当前单词库的日期表
        /// </summary>
        internal List<CalenderDayInfo> CalculateCalenderDayInfo(DateTime displayDate) {
            // The two console lines before and after the loop print timestamps to the millisecond,
            // so the time taken to build the month can be read from the console.
            Console.WriteLine("开始获取当前月份的任务日期信息:" + DateTime.Now.ToFullStringWithMillisecond());
            var results = new List<CalenderDayInfo>();
            // now is read once, so every day of the month is compared with the same date even if
            // midnight passes while the loop runs.
            var now = DateTime.Now;

            // The grid covers only the displayed month and has no padding days from the months
            // before or after it.
            var dates = BuildDates(displayDate);

            //2.填充对应日期下内容数量
            foreach (var dateTime in dates) {
                // Each day gets its own four empty lists, so adding a task to one day never
                // touches another day's list.
                var info = new CalenderDayInfo();

                info.Date = dateTime;
                info.UncompleteTasks = new List<WordLine>();
                info.ScheduleTasks = new List<WordLine>();
                info.FinishedTasks = new List<WordLine>();
                info.ArrangedTasks = new List<WordLine>();
                // Only today's date is marked Current. Every other date, past or future, is
                // NotCurrent.
                info.CalenderDayState = dateTime == now.Date
                    ? ECalenderDayState.Current
                    : ECalenderDayState.NotCurrent;


                results.Add(info);
            }

            Console.WriteLine("获取获成当前月份的任务日期信息:" + DateTime.Now.ToFullStringWithMillisecond());
            return results;
        }

        /// <summary>
        /// The first day is rebuilt from the display date's year and month, so any day of a month
        /// gives the same grid. For February of a leap year, Range yields offsets 0 to 28, which is
        /// 29 dates.
        /// </summary>
        private List<DateTime> BuildDates(DateTime displayDate) {
            //1.当前月份的每一天
            var first = new DateTime(displayDate.Year, displayDate.Month, 1);
            return Enumerable.Range(0, DateTime.DaysInMonth(first.Year, first.Month)).Select(o => first.AddDays(o)).ToList();
        }

        /// <summary>
        /// 获取多个计划的婆娑任务数据
        /// </summary>
        public PlanResultTransfer GetPlanResultItems(DateTime dateTime) {
            // The plan lines for the date are read once and split by ShowStatus. ShouldLearn lines
            // go to PlanTds and Finished lines go to PlanFuns. Lines with any other ShowStatus
            // appear in neither list.
            var result = new PlanResultTransfer();

            var planTds = GetPlanItems(dateTime);
            result.PlanTds = planTds.Where(o => o.ShowStatus == EPlanShowStatus.ShouldLearn).ToList();

            // Today's learned items are grouped by word, add time and book. The grouping is used
            // below to find the first book each word was learned in.
            var booksXref = (from nbli in NowDayLearnedItems
                where nbli.LearnDate.Date == DateTime.Now.Date
                group nbli by new {nbli.WordBase.WordName, nbli.AddTime, nbli.Book}
                into g
                select new {WordName = g.Key.WordName, g.Key.AddTime, g.Key.Book}).ToList();

            // The book list is loaded once before the projection and reused for every finished
            // line's book name lookup.
            var bookList = GetBookItemList();
            result.PlanFuns = planTds.Where(o => o.ShowStatus == EPlanShowStatus.Finished).Select(planTd =>
            {
                // The earliest record for the word decides the book name. A word with no record
                // today is labelled "尚未学习".
                var linkBook = booksXref.Where(y => y.WordName == planTd.WordName)
                    .OrderBy(z => z.AddTime)
                    .FirstOrDefault();

                // This throws if the linked book is not in the book list.
                planTd.BookName = linkBook != null ? bookList.Where(y => y.Identity == linkBook.Book.Identity).FirstOrDefault().BookName : "尚未学习";
                return planTd;
            }).ToList();


            //填充用户当前学习数据
            var values = (from nbli in NowDayLearnedItems
                where nbli.LearnDate.Date == DateTime.Now.Date
                group nbli by new { WordName = nbli.WordName }
                into g
                select new {
                    // values holds only the distinct names of words learned today. Their details
                    // come from the next query.
                    WordName = g.Key.WordName
                }).ToList();

            // One line per word learned today, built from that word's earliest record. IsHard is
            // set when the word's MemoryValue is below 1.
            result.LearnedDayItems = (from gp in values
                let p = (from k in NowDayLearnedItems
                    where k.WordName == gp.WordName
                    orderby k.AddTime
                    select k).First()
                select new NowPlanLearnLineItem
                {
                    // The inner lookup has no date filter, so the translation and pronunciation
                    // come from the earliest record of the word on any day, not necessarily today.
                    WordName = p.WordName,
                    Ee = p.Translation,
                    Uk = p.Uk,
                    Usa = p.Usa,
                    IsHard = WordBases.Where(x => x.WordName == p.WordName).First().MemoryValue < 1
                }).ToList();

            // This counts records, not words. A word answered three times today adds 3 here, while
            // GetAlreadyLearnedTodayWordCount counts it once.
            result.NowDayLearnedCount = NowDayLearnedItems.Where(x => x.LearnDate.Date == DateTime.Now.Date).Count();

            var results = ParePlans.ToList();

            // Only plans that are neither cancelled nor finished are returned. The default plan is
            // the first of these marked IsCurrent, or null.
            result.Plans = results.Where(o => o.Status != EPlanStatus.Cancel).Where(x => x.Status != EPlanStatus.Finished)
                .ToList();

            // If several remaining plans are marked IsCurrent, the first in ParePlans order wins.
            // A current plan that is cancelled or finished is never chosen as the default plan.
            result.DefaultPlan = result.Plans.FirstOrDefault(o => o.IsCurrent);
            // An empty plan identity is passed, so this checks today's lines without a specific
            // plan.
            result.IsWordLinesEmpty = GetWordLines(string.Empty, DateTime.Now.Date).Count == 0;

            try {
                // Records from midnight today onward count as today's books. On any error
                // DayLearnedBookIdentitys is left unset.
                var dayLearnedBooks = WordBaseXrefs.Where(o => o.AddTime >= DateTime.Now.Date).ToList();
                // Book identities are deduplicated, so a book with many records today appears
                // once.
                result.DayLearnedBookIdentitys = dayLearnedBooks.Select(o => o.Book.Identity).Distinct().ToArray();

            }
            catch {
                // ignored
            }


            return result;
        }


        /// <summary>
        /// 检测是否已经有计划
        /// </summary>
        private bool CheckAlreadyHasPlan() {
            // Any plan row counts, whatever its status.
            return Plans.ToList().Count > 0;
        }


        /// <summary>
        /// 获取计划单词库剩余单词
        /// </summary>
        private int GetRemainNewWord(string planIdentity) {
            // The value comes from the plan's stored Remain, and TotalLearnedWordCount is only
            // checked to be non-negative. An identity not found in ParePlans gives 0.
            var plan = ParePlans.Where(o => o.Identity == planIdentity).FirstOrDefault();
            if (plan != null && plan.TotalLearnedWordCount >= 0) {
                return (int)plan.Remain;
            }
            else {
                return 0;
            }
        }

        /// <summary>
        /// 改变一个已经指定的计划成为当前计划，如果为空，则有计划决定：
        /// 1. 如果有最久未使用的计划，则使用
        /// 2. 否者为下一个计划
        /// </summary>
        public void ChangePlanStatus(string planIdentity) {
            // This overload always asks for InProgress. The two-argument overload also opens a
            // Helper.CreateDao scope, so the two scopes are nested.
            using (Helper.CreateDao()) { ChangePlanStatus(planIdentity, EPlanStatus.InProgress); }
        }

        /// <summary>
        /// 改变一个已经指定的计划成为当前计划，如果为空，则有计划决定：
        /// 1. 如果有最久未使用的计划，则使用
        /// 2. 否者为下一个计划
        /// </summary>
        public void ChangePlanStatus(string planIdentity, EPlanStatus planStatus) {
            using (Helper.CreateDao()) {
                //检测是否执行
                var currentPlan = CheckHasCurrentPlan();
                // With no current plan, the requested plan simply becomes current with the given
                // status. An unknown identity does nothing.
                if (currentPlan == null) {
                    var plan = Plans.Where(o => o.Identity == planIdentity).FirstOrDefault();
                    if (plan != null) {
                        plan.IsCurrent = true;
                        plan.Status = planStatus;
                        UpdatePlan(plan);
                        // The status change is recorded by passing an Exception object carrying
                        // the text to Log. Nothing is thrown.
                        Log(new Exception("plan:" + plan.PlanName + " 状态 " + planStatus));
                    }
                    return;
                }

                var planNew = Plans.Where(o => o.Identity == planIdentity).FirstOrDefault();
                if (planNew == null) return;
                planNew.IsCurrent = true;
                // The new status is applied even when this plan is already current, so reselecting
                // the current plan can still change its status.
                planNew.Status = planStatus;
                // Reselecting the plan that is already current keeps it current. Only a different
                // previous plan loses IsCurrent.
                if (currentPlan.Identity != planNew.Identity) {
                    currentPlan.IsCurrent = false;
                    UpdatePlan(currentPlan);
                }
                // Both changed plans are passed to UpdatePlan.
                UpdatePlan(planNew);
                Log(new Exception($"plan: {planNew.PlanName}状态修改为 {planStatus}"));
            }
        }


        /// <summary>
        /// 获取一个指定的计划
        /// </summary>
        public Plan GetPlan(string planIdentity) {
            // Returns null when no plan has this identity. GetPlanInfo returns null in that case.
            return Plans.Where(o => o.Identity == planIdentity).FirstOrDefault();
        }

        /// <summary>
        /// 删除一个指定的计划
        /// </summary>
        public void DeletePlan(string planIdentity) {
            // The plan's word links, day rows and day lines are deleted before the plan row, and a
            // single Complete follows all of these deletes.
            using (new DaoRunner()) {
                var plan = Plans.Where(o => o.Identity == planIdentity).FirstOrDefault();
                // An unknown identity returns before anything is deleted or completed.
                if (plan == null)
                    return;

                //计划的单词、每天的安排和明细一并删除
                PlanWordBaseXrefs.Where(o => o.PlanIdentity == planIdentity).ToList().ForEach(o => UhDb.Delete(o));
                PlanEachDays.Where(o => o.PlanIdentity == planIdentity).ToList().ForEach(o => UhDb.Delete(o));
                PlanEachTimesLearings.Where(o => o.PlanIdentity == planIdentity).ToList().ForEach(o => UhDb.Delete(o));
                UhDb.Delete(plan);
                Complete();
            }
        }

        /// <summary>
        /// 获取某计划下在确定日期的学习单词列表
        /// </summary>
        public List<WordLine> GetWordLines(string planIdentity, DateTime date) {
            using (new DaoRunner()) {
                //1.检测当前计划下，当前日期是否已经分配
                PlanEachDay planEachDay = null;
                // A null or empty plan identity turns off the plan filter, so the date is looked
                // up across every plan. GetPlanResultItems uses this to test whether today has any
                // lines at all.
                var planEachDays = PlanEachDays.Where(o => string.IsNullOrEmpty(planIdentity) || o.PlanIdentity == planIdentity)
                    .Where(o => o.Year == date.Year && o.Month == date.Month && o.Day == date.Day).ToList();

                //如果已经包含了的，则取第一条记录
                if (planEachDays.Count != 0) {
                    // When several day rows match, for example from different plans with an empty
                    // identity, only the first is followed, so lines of the other rows are not
                    // returned.
                    planEachDay = planEachDays.FirstOrDefault();

                    //如果找到了，则获取第一个planEachDayBatchIdentity中的内容
                    return GetWordLines(planIdentity, planEachDay.PlanEachTimesLearingBatchIdentity);
                } else { return new List<WordLine>(); }
            }
        }

        /// <summary>
        /// Builds one WordLine per plan line of the batch. UnitName and PlanName get the literal
        /// text shown, and BookIdentity is set to empty.
        /// </summary>
        private List<WordLine> GetWordLines(string planIdentity, string planEachTimesLearingBatchIdentity) {
            var results = new List<WordLine>();


            //3.构建自己的对象
            foreach (var planTd in GetPlanTds(planIdentity, planEachTimesLearingBatchIdentity)) {
                var line = new WordLine();
                line.PlanIdentity = planIdentity;
                line.WordName = planTd.WordBase.WordName;
                line.Translation = planTd.WordBase.Translation;
                line.BookIdentity = string.Empty;
                // The learning mode follows the word's last error type, as stored by
                // UpdateWordBase or UpdateSmartEvaluationResult.
                line.LeaningMode = GetLearningMode(planTd.WordBase.ELastErrorType);
                line.Status = planTd.Status;
                // ShowStatus is set to ShouldLearn for every line, whatever its Status.
                line.ShowStatus = EPlanShowStatus.ShouldLearn;
                line.UnitName = "xx";
                // PlanTdIdentity carries the plan line's identity, and UpdateWordBase uses it to
                // find the PlanEachTimesLearing row to update.
                line.PlanTdIdentity = planTd.Identity;
                line.PlanName = "xx";
                line.Process = planTd.Process;

                line.Uk = planTd.WordBase.Uk;
                line.Usa = planTd.WordBase.Usa;

                results.Add(line);
            }

            return results;
        }

        /// <summary>
        /// 提交一个新的学习结果，包括计划和词库结果
        /// </summary>
        public void UpdateWordBase(WordLine currentWordLine) {
            using (new DaoRunner()) {
                //1.更新单词库结果
                var wordB = FindWord(currentWordLine.WordName);
                // The counter changes are made on wordB.Result inside the callback passed to
                // GetResult. UpdateUserLearnedWord later reads the word name from that same
                // Result.
                wordB.GetResult(() => {
                    wordB.Result.LearnedCount++;
                    wordB.Result.LastDateTime = DateTime.Now;
                    // Each submission adds one to LearnedCount. It adds one to CorrectCount only
                    // for Finished and to WrongCount only for Error.
                    wordB.Result.CorrectCount += currentWordLine.Status == EPlanLineStatus.Finished ? 1 : 0;
                    wordB.Result.WrongCount += currentWordLine.Status == EPlanLineStatus.Error ? 1 : 0;
                    // Error marks the word Hard and Finished marks it NotHard. Any other status is
                    // also treated as Hard.
                    wordB.Result.ELastErrorType =
                        currentWordLine.Status == EPlanLineStatus.Error ? ELastErrorType.Hard :
                        currentWordLine.Status == EPlanLineStatus.Finished ? ELastErrorType.NotHard :
                        ELastErrorType.Hard;

                    // The line's learn time in seconds is turned into milliseconds by GetLearnTime
                    // and replaces the stored value instead of adding to it.
                    wordB.Result.LearnTime = GetLearnTime(currentWordLine.LearnTime);
                });

                //2.更新计划明细结果
                var planLine = GetPlanEachTimesLearing(currentWordLine.PlanTdIdentity);
                // When no plan line has this identity, only the word record and its history are
                // updated.
                if (planLine != null) {
                    // Status is stored as its numeric enum value. ErrorTimes only ever increases
                    // here.
                    planLine.Status = (long)currentWordLine.Status;
                    planLine.ErrorTimes += currentWordLine.Status == EPlanLineStatus.Error ? 1 : 0;
                }

                //添加用户历史学习单词库
                UpdateUserLearnedWord(wordB.Result.WordName);

                // One Complete follows the word changes, the plan line changes and the history row
                // added by UpdateUserLearnedWord. The call to the login service inside that helper
                // has already run by this point.
                Complete();
            }
        }

        /// <summary>
        /// Converts a learn time in seconds to whole milliseconds. 1.5 s gives 1500. Results above
        /// int.MaxValue become 2000. Results under 10 ms become 500, so 0.004 s (4 ms) is stored as
        /// 500.
        /// </summary>
        private long GetLearnTime(double time) {
            if (Math.Round(1000 * time) > int.MaxValue) return 2000;
            // Negative times also round to less than 10, so -1 s (-1000 ms) is stored as 500. The
            // overflow check runs first, so a huge time returns 2000 and never reaches this test.
            if (Math.Round(1000 * time) < 10) return 500;
            return (long)Math.Round(1000 * time);
        }

        /// <summary>
        /// 更新单词的学习记录
        /// 该表用于历史查询使用
        /// </summary>
        private void UpdateUserLearnedWord(string wordName) {
            // The first word with this name is used. An unknown name adds no history row and makes
            // no service call. The row copies the EFactor and LearnTime read from that word at
            // this moment.
            var word = WordBases.Where(o => o.WordName == wordName).FirstOrDefault();
            if (word == null)
                return;

            Add(new WordBaseLearnHistory {
                WordBaseLearnHistoryIdentity = Guid.NewGuid().ToString(),
                WordBaseIdentity = word.Identity,
                EFactor = word.EFactor,
                CreateDate = DateTime.Now,
                LearnTime = word.LearnTime
            });

            //同时记入服务器上用户学过的单词
            GetLoginServiceClient().Using(client => {
                // One remote record is sent per submitted answer, keyed by the configured user id
                // and the word name.
                client.UpdateUserLearnedWord(new UserLearnedWordParameter { UserId = AppConfigManager.Instance.UserId, WordName = wordName });
                client.AutoClose();
            });
        }

        /// <summary>
        /// 学习计划明细结果
        /// </summary>
        private PlanEachTimesLearing GetPlanEachTimesLearing(string planEachTimesLearingIdentity) {
            // With several matches, the one with the lowest day batch identity is returned. No
            // match returns null.
            var results = PlanEachTimesLearings
                .Where(o => o.Identity == planEachTimesLearingIdentity)
                .OrderBy(o => o.PlanEachDayBatchIdentity)
                .ToList();

            return !results.Any() ? null : results.First();
        }

        /// <summary>
        /// 获取计划明细结果
        /// </summary>
        public PlanResultTransfer GetPlanItems() {
            // 今天的明细结果
            return GetPlanResultItems(DateTime.Now);
        }

        /// <summary>
        /// 获取最近被使用的单词
        /// </summary>
        internal List<string> GetRecentlyUsedWords(int wordCount) {
            var results = new List<string>();


            //1. 先从Plan中查找
            var planWordLines = GetPlanWordLines(Plans.Select(o => o.Identity));

            //2. 从最近学习的Book表中查找
            var wordLines = GetLearnedWordLines(null);


            // Plan words come before book words. Duplicates are skipped, and the list stops at
            // wordCount, so 0 returns an empty list.
            foreach (var wordLine in planWordLines.Union(wordLines)) {
                if (results.Count >= wordCount)
                    break;

                // Union compares WordLine objects with their own equality, and this check also
                // removes repeats by word name alone, keeping the first seen.
                if (results.Contains(wordLine.WordName))
                    continue;
                results.Add(wordLine.WordName);
            }

            return results;
        }

        /// <summary>
        /// 获取单词的测评数据
        /// </summary>
        public List<EvaluationWord> GetEvaluationWords(string[] planIdentitys) {
            // Each merged line is replaced by the word's full record from FindWord, so every
            // returned field comes from the word base and not from the plan line.
            using (new DaoRunner()) {
                //1. 先从Plan中查找
                var planWordLines = GetPlanWordLines(planIdentitys);

                //2. 从最近学习的Book表中查找（这些计划的书中学过、不在计划里的单词）
                var bookIdentitys = Plans.Where(o => planIdentitys.Contains(o.Identity)).Select(o => o.BookIdentity).ToList();
                var wordLines = GetLearnedWordLines(bookIdentitys).Where(o => planWordLines.All(x => x.WordName != o.WordName)).ToList();


                //3.合并更新
                var results = planWordLines.Union(wordLines).Select(x => FindWord(x.WordName).Result)
                    .Select(x => new EvaluationWord {
                        WordName = x.WordName,
                        ELastErrorType = x.ELastErrorType,
                        LearnedCount = x.LearnedCount,
                        LastDateTime = x.LastDateTime,
                        MemoryValue = x.MemoryValue,
                        UkSpeech = x.WordName,
                        UkPron = x.Uk,
                        UsaSpeech = x.WordName,
                        UsaPron = x.Usa,
                        Translation = x.Translation,
                        WordBaseIdentity = x.Identity,
                        EFactor = x.EFactor,
                        HasBeenLearnedCount = x.HasBeenLearnedCount,
                        CurrentDateEnd = x.CurrentDateEnd,
                        NextInterval = x.NextInterval,
                        CorrectCount = x.CorrectCount,
                        WrongCount = x.WrongCount,
                        AddTime = x.AddTime
                    }).ToList();


                return results;
            }
        }

        /// <summary>
        /// 获取单词的信息
        /// </summary>
        public string GetPlanInfo(string planIdentity) {
            // Returns null for an unknown plan and a one-line summary otherwise. For a plan of 30
            // words with 10 learned and Remain 20, the text ends with 共 30 词，已学 10 词，剩余 20 词.
            var plan = GetPlan(planIdentity);
            if (plan == null)
                return null;

            return string.Format("{0}：{1} 至 {2}，共 {3} 词，已学 {4} 词，剩余 {5} 词", plan.PlanName,
                plan.DateStart.ToFullStringWithoutTime(), plan.DateEnd.ToFullStringWithoutTime(),
                plan.TotalWordCount, plan.TotalLearnedWordCount, GetRemainNewWord(planIdentity));
        }

        /// <summary>
        /// 获取最近的学习Plan数据
        /// </summary>
        public string GetLastLearnPlanIdentity() {
            // LastStudyTime is set when a plan is created and moved forward by
            // ProcessBookLearnedWordCount. The latest value wins, and with no plans the result is
            // an empty string.
            var plan = Plans.OrderByDescending(o => o.LastStudyTime).FirstOrDefault();
            return plan != null ? plan.Identity : string.Empty;
        }


        /// <summary>
        /// 获取已学习的单词总量
        /// </summary>
        public int GetAlreadyLearnedWordCount() {
            using (new DaoRunner()) {
                // This is the size of the whole ZipLearnedItems set, with no date or plan filter.
                return ZipLearnedItems.Count;
            }
        }


        /// <summary>
        /// 获取已学习的今日单词总量
        /// </summary>
        public int GetAlreadyLearnedTodayWordCount() {
            using (new DaoRunner()) {
                // Names are deduplicated, so a word answered several times today counts once.
                return NowDayLearnedItems.Where(o => o.LearnDate.Date == DateTime.Now.Date).Select(o => o.WordName).Distinct().Count();
            }
        }

        /// <summary>
        /// 加载已经学习单词数量
        /// </summary>
        public void ProcessBookLearnedWordCount() {
            using (new DaoRunner()) {
                //1.每个计划中学过（学习次数大于 0）的单词
                var learned = PlanWordBaseXrefs.Where(o => o.Plan != null && o.WordBase != null && o.WordBase.LearnedCount > 0).ToList();
                // Each plan's counts are rebuilt, not adjusted. A plan of 50 words with 12 learned
                // links gets TotalLearnedWordCount 12 and Remain 38. Math.Max keeps Remain at 0 if
                // more than 50 learned links are found.
                foreach (var plan in Plans) {
                    var planLearned = learned.Where(o => o.PlanIdentity == plan.Identity).ToList();
                    // IsLearned is only ever set to true here, so a link keeps the flag even if
                    // its word's LearnedCount later returns to 0.
                    planLearned.ForEach(o => o.IsLearned = true);
                    plan.TotalLearnedWordCount = planLearned.Count;
                    plan.Remain = Math.Max(0, plan.TotalWordCount - planLearned.Count);
                    // For a plan with no learned links, Max over the nullable dates gives null.
                    // Comparing null is false, so LastStudyTime stays unchanged.
                    var lastDateTime = planLearned.Max(o => o.WordBase.LastDateTime);
                    if (lastDateTime > plan.LastStudyTime)
                        plan.LastStudyTime = lastDateTime.Value;
                }
                Complete();
            }
        }

        /// <summary>
        /// 查询计划中是否包含指定的单词信息
        /// </summary>
        public bool CheckIsWordAlreadyAddToPlan(string wordName) {
            using (new DaoRunner()) {
                // True if the word is in any plan, whatever that plan's status.
                return PlanWordBaseXrefs.Any(o => o.WordBase != null && o.WordBase.WordName == wordName);
            }
        }

        /// <summary>
        /// 获取计划名称
        /// </summary>
        public ObservableCollection<Plan> GetPlanNames() {
            var results = ParePlans.ToList();
            // DayCount is recomputed from the current word count and mode on every call rather
            // than read from DateSpan.
            results.ForEach(o => { o.DayCount = (int)CalculateTotalLearnDays(o.TotalWordCount, o.PlanMode); });
            return new ObservableCollection<Plan>(results);
        }

        /// <summary>
        /// 增加单词到计划中
        /// </summary>
        public void AddWordToPlan(string wordName, string planIdentity) {
            using (new DaoRunner()) {
                //1.检测要学习的单词计划
                var plan = Plans.Where(x => x.Identity == planIdentity).FirstOrDefault();
                // An unknown plan identity returns without changing anything.
                if (null == plan)
                    return;

                //2.单词库中的单词（没有时加入），已在计划中的不再加入
                var wordBase = FindWord(wordName).Result;
                // The duplicate check is per plan, so the same word can be linked to several
                // plans.
                if (PlanWordBaseXrefs.Any(x => x.PlanIdentity == plan.Identity && x.WordBaseIdentity == wordBase.Identity))
                    return;

                Add(new PlanWordBaseXref {
                    PlanWordBaseXrefIdentity = Guid.NewGuid().ToString(),
                    PlanIdentity = plan.Identity,
                    WordBaseIdentity = wordBase.Identity,
                    IsActive = true,
                    AddTime = DateTime.Now
                });

                //3.排入计划当天（计划尚未开始时为开始那天）的批次
                var date = plan.DateStart > DateTime.Now.Date ? plan.DateStart : DateTime.Now.Date;
                // The day row is matched on plan and calendar date. If none exists, one is created
                // with a new batch identity, and GetWordLines later follows that batch identity to
                // the day's lines.
                var planEachDay = PlanEachDays.Where(x => x.PlanIdentity == plan.Identity && x.Year == date.Year && x.Month == date.Month && x.Day == date.Day).FirstOrDefault();
                if (planEachDay == null) {
                    planEachDay = new PlanEachDay {
                        Identity = Guid.NewGuid().ToString(),
                        PlanIdentity = plan.Identity,
                        Year = date.Year,
                        Month = date.Month,
                        Day = date.Day,
                        BatchCount = 1,
                        PlanEachTimesLearingBatchIdentity = Guid.NewGuid().ToString(),
                        AddTime = DateTime.Now
                    };
                    Add(planEachDay);
                }

                // OrderNumber counts the lines PlanEachTimesLearings returns for this batch and
                // adds 1, so the third word added to a day's batch gets 3. BatchId copies the day
                // row's BatchCount, which a newly created row sets to 1.
                Add(new PlanEachTimesLearing {
                    Identity = Guid.NewGuid().ToString(),
                    PlanEachDayBatchIdentity = planEachDay.PlanEachTimesLearingBatchIdentity,
                    PlanEachDayIdentity = planEachDay.Identity,
                    PlanIdentity = plan.Identity,
                    WordBaseIdentity = wordBase.Identity,
                    OrderNumber = PlanEachTimesLearings.Count(x => x.PlanEachDayBatchIdentity == planEachDay.PlanEachTimesLearingBatchIdentity) + 1,
                    BatchId = planEachDay.BatchCount,
                    Status = (long)EPlanLineStatus.NotLearn,
                    AddTime = DateTime.Now
                });
                Complete();
            }
        }

        /// <summary>
        /// 增加智能测评结果
        /// 1. 该评估会同时更新单词
        /// 2. 该评估会同时影响PlanTd，重新整理计划明细
        /// </summary>
        public void AddSmartEvaluationResult(string wordBaseIdentity) {
            // The guard checks active ForeverWords, not existing SmartEvaluationResults. A word
            // that is already an active forever word gets no new result but still goes through
            // UpdateSmartEvaluationResult below.
            using (new DaoRunner()) {
                //检测是否已经存在了
                if (!CheckIsAlreadyHasWordInForeverWord(wordBaseIdentity)) {
                    //添加SmartEvaluationResult
                    var wordBase = Find<WordBase>(wordBaseIdentity).Result;
                    var item = new SmartEvaluationResult();
                    //从当前今天开始增加到计划中，默认为普通单词，且哪个不高亮显示
                    item.ELastErrorType = ELastErrorType.Hard;
                    item.Identity = Guid.NewGuid().ToString();
                    item.WordBase = wordBase;
                    item.IsActive = true;
                    item.AddTime = DateTime.Now;
                    //尚未修正，UpdateSmartEvaluationResult 修正后为成功
                    item.Status = (long)ESmartEvaluationResultStatus.Error;

                    AddOrUpdate(item);
                    Complete();
                }

                //更新PlanTd,如果已经在明细里了，则变成给喝星学习，变成非高亮

                UpdateSmartEvaluationResult(wordBaseIdentity);
            }
        }

        /// <summary>
        /// 获取计划单词
        /// </summary>
        public List<WordLine> GetSmartEvaluationResultWordLines() {
            // Only active results that still reference a word are listed, oldest first. Each
            // line's PlanTdIdentity holds the evaluation result's own identity, not a plan line's.
            using (new DaoRunner()) {
                return (from r in SmartEvaluationResults
                        where r.IsActive && r.WordBase != null
                        orderby r.AddTime
                        select new WordLine {
                            PlanTdIdentity = r.Identity,
                            WordName = r.WordBase.WordName,
                            Translation = r.WordBase.Translation,
                            Uk = r.WordBase.Uk,
                            Usa = r.WordBase.Usa,
                            LeaningMode = GetLearningMode(r.ELastErrorType),
                            Status = EPlanLineStatus.NotLearn,
                            ShowStatus = EPlanShowStatus.ShouldLearn
                        }).ToList();
            }
        }

        /// <summary>
        /// 修正智能测评的结果,当我们增加智能测评的时候，我们需要同时修改单词的表现状态
        /// </summary>
        public void UpdateSmartEvaluationResult(string wordBaseIdentity) {
            using (new DaoRunner()) {
                var wordBase = Find<WordBase>(wordBaseIdentity).Result;
                // An unknown word identity returns before any change or Complete.
                if (wordBase == null)
                    return;

                //1.单词成为难词
                wordBase.ELastErrorType = ELastErrorType.Hard;

                //2.计划明细中尚未完成的，重新学习
                PlanEachTimesLearings.Where(o => o.WordBaseIdentity == wordBaseIdentity && o.Status != (long)EPlanLineStatus.Finished)
                    .ToList().ForEach(o => o.Status = (long)EPlanLineStatus.NotLearn);

                //3.测评结果已修正
                SmartEvaluationResults.Where(o => o.WordBaseIdentity == wordBaseIdentity)
                    .ToList().ForEach(o => o.Status = (long)ESmartEvaluationResultStatus.Success);
                // A single Complete follows the word's Hard flag, the lines reset across all plans
                // and the result status changes. Plan lines already Finished keep their status.
                Complete();
            }
        }

        /// <summary>
        /// 检测是否包含了错误的智能测评数据
        /// </summary>
        public bool CheckErrorSmartEvaluationResult() {
            using (new DaoRunner()) {
                //加入后尚未修正（UpdateSmartEvaluationResult）的结果
                return SmartEvaluationResults.Any(o => o.Status != (long)ESmartEvaluationResultStatus.Success);
            }
        }

        /// <summary>
        /// 检测是否已经有了计划
        /// </summary>
        public bool CheckHasPlan() {
            using (new DaoRunner()) {
                // Gives the same answer as CheckAlreadyHasPlan, but inside its own DaoRunner
                // scope.
                return CheckAlreadyHasPlan();
            }
        }


        /// <summary>
        /// 生成多个试卷
        /// </summary>
        public void GenerateTryPlans() {
            // Two runners are opened, a default one and one built on UhDb. The inner one is
            // completed and disposed before the outer Complete runs.
            using (new DaoRunner()) {
                using (var df = new DaoRunner(UhDb)) {
                    //生成新的学习数据
                    var from = DateTime.Now.AddDays(1);
                    // Takes the 100 newest plans and then doubles the list twice, so 100 entries
                    // become 400.
                    var plans = ParePlans.OrderByDescending(x => x.UniqueId).Take(100).ToList();
                    var lines = plans.ToList();

                    lines.AddRange(lines);
                    lines.AddRange(lines);

                    // These lists track only rows created in this run. Existing PlanEachDays rows
                    // are not consulted, so each run creates a new day row for tomorrow.
                    var addedSmPlanDayLearns = new List<PlanEachDay>();
                    var addedSmPlanBatchLearns = new List<PlanEachTimesLearing>();

                    foreach (var fromLine in lines) {
                        // A new batch identity is made for every entry, but only the first entry's
                        // value is kept, as both the day's batch identity and the identity of the
                        // single line.
                        var batchIdentity = Guid.NewGuid().ToString();

                        // All entries use the same date (tomorrow), so only one PlanEachDay is
                        // created.
                        var fromPlanDay = addedSmPlanDayLearns.Where(x => x.Day == from.Day && x.Year == from.Year && x.Month == from.Month).FirstOrDefault();

                        //*************SmPlanDayLearn*************
                        if (fromPlanDay == null) {
                            // Only the first entry reaches this branch, so the day row and the
                            // line take the identity of the first plan in the list, which has the
                            // highest UniqueId.
                            fromPlanDay = new PlanEachDay {
                                Identity = Guid.NewGuid().ToString(),
                                PlanIdentity = fromLine.Identity,
                                PlanEachTimesLearingBatchIdentity = batchIdentity,
                                Year = @from.Year,
                                Month = from.Month,
                                Day = from.Day,
                                AddTime = DateTime.Now
                            };
                            addedSmPlanDayLearns.Add(fromPlanDay);
                            Add(fromPlanDay);
                        }


                        //*************SmPlanBatchLearn*************
                        var fromPlanBatch = addedSmPlanBatchLearns.Where(x => x.PlanEachDayIdentity == fromPlanDay.Identity).FirstOrDefault();

                        // The first entry creates the batch with BatchId 1. Each later entry for
                        // the same day adds one, so 400 entries end with BatchId 400.
                        if (fromPlanBatch == null) {
                            fromPlanBatch = new PlanEachTimesLearing {
                                Identity = batchIdentity,
                                PlanIdentity = fromLine.Identity,
                                PlanEachDayBatchIdentity = batchIdentity,
                                PlanEachDayIdentity = fromPlanDay.Identity,
                                BatchId = 1,
                                AddTime = DateTime.Now
                            };
                            addedSmPlanBatchLearns.Add(fromPlanBatch);
                            Add(fromPlanBatch);
                        } else {
                            fromPlanBatch.BatchId += 1;
                            addedSmPlanBatchLearns.Where(x => x.PlanEachDayIdentity == fromPlanDay.Identity).FirstOrDefault().BatchId = fromPlanBatch.BatchId;
                        }
                    }

                    // The inner runner is completed before the outer one.
                    df.Complete();
                }

                Complete();
            }
        }


        #region 历史记录部分

        #region "辅助函数"

        /// <summary>
        /// 清除Book计划
        /// </summary>
        internal void ClearBookPlanByBookIdentity(string bookIdentity) {
            // Each plan of the book goes through DeletePlan, which opens its own DaoRunner and
            // calls Complete, so plans are removed one at a time along with their days, lines and
            // word links.
            Plans.Where(o => o.BookIdentity == bookIdentity).ToList().ForEach(o => DeletePlan(o.Identity));
        }

        /// <summary>
        /// 计划组，包括两个部分：计划内容+学习日期
        /// 包括以下内容
        /// 1. 计划基本信息
        /// 2. 每天的学习记录
        /// 3. 每天的学习记录
        /// </summary>
        public ObservableCollection<PlanGroupItem> GetPlanGroupItems(DateTime selectedDate) {
            var results = new ObservableCollection<PlanGroupItem>();

            // Plans are handled in ParePlans order, and each becomes exactly one group item, with
            // or without day items.
            ParePlans.ToList().ForEach(u => {
                // When the plan's mode is RiseToStartIntensiveReview, words linked through its own
                // backup identity are left out. For other modes all linked words stay.
                var wordBaseEx = (from w in WordBases
                                  join
                                  p in
                                  (from pwbx in PlanWordBaseXrefs

                                   where pwbx.Plan.Identity == u.Identity
                                   select pwbx)
                                  on w.Identity equals p.WordBase.Identity
                                  select new WordBaseEx {
                                      WordName = w.WordName,
                                      Uk = w.Uk,
                                      Usa = w.Usa,
                                      Translation = w.Translation,
                                      Identity = w.Identity,
                                      EFactor = w.EFactor,
                                      HasBeenLearnedCount = w.HasBeenLearnedCount,
                                      CurrentDateEnd = w.CurrentDateEnd,
                                      PlanBackUpIdentity = p.Plan.PlanBackUpIdentity,
                                      NextInterval = w.NextInterval,
                                      PreviousInterval = w.PreviousInterval,
                                      LearnedCount = w.LearnedCount,
                                      WrongCount = w.WrongCount,
                                      CorrectCount = w.CorrectCount,
                                      IsActive = p.IsActive,
                                      AddTime = p.AddTime,
                                      MemoryValue = w.MemoryValue
                                  }).ToList().Where(w => (w.PlanBackUpIdentity == u.PlanBackUpIdentity && u.PlanMode == EPlanMode.RiseToStartIntensiveReview) == false)
                                  .ToList();

                // Words are grouped by the plan's day record for the selected date. Every word is
                // paired with every matching day record.
                var wordBaseExInRage =

                from w in wordBaseEx
                from planEach in PlanEachDays
                where planEach.Year == selectedDate.Year

                && planEach.Month == selectedDate.Month
                where planEach.PlanIdentity == u.Identity && planEach.Day == selectedDate.Day

                group w by new {
                    // Grouping on the day row's identity together with its date fields gives one
                    // group per day row for the selected date. Without such a row there are no
                    // groups at all.
                    planEach.Identity,
                    Year = planEach.Year.ToString(),
                    Month = planEach.Month.ToString(),
                    Day = planEach.Day.ToString(),
                    DayBatch = planEach.BatchCount.ToString(),
                    CurrentDateTime = selectedDate
                }
                    into g
                    select new {
                        // The key joins year, month and day without zero padding, so day 7 of
                        // month 3 ends in "-3-7".
                        key = string.Concat(g.Key.Year.ToString(), "-", g.Key.Month.ToString(), "-",
                            g.Key.Day.ToString()),
                        g
                    };

                var l = new PlanGroupItem();

                var sp = new PlanItem();

                sp.PlanName = u.PlanName;
                sp.Identity = u.Identity;
                sp.BookIdentity = u.BookIdentity;
                // DayCount shows the stored DateSpan, while GetPlanNames recomputes its day count.
                sp.DayCount = u.DateSpan;
                sp.IsCurrent = u.IsCurrent;
                sp.LearnedWordCount = u.TotalLearnedWordCount;
                sp.PlanMode = u.PlanMode;
                sp.Status = u.Status;
                sp.TotalWordCount = u.TotalWordCount;
                sp.UnitIdentity = u.UnitIdentity;
                // Start and end are formatted as dates without times for display.
                sp.DateStart = u.DateStart.ToFullStringWithoutTime();
                sp.PlanBackUpIdentity = u.PlanBackUpIdentity;
                sp.IsSelected = false;
                sp.IsExpan = false;

                sp.DateEnd = u.DateEnd.ToFullStringWithoutTime();

                // A single empty group is shown as a plan with no day items.
                if (wordBaseExInRage.Count() == 1 && wordBaseExInRage.First().g.Count() == 0) {
                    l.PlanItem = sp;
                    l.EachDayItems = new List<PlanEachDayItem>();
                    results.Add(l);
                } else {
                    l.PlanItem = sp;
                    // The key fields were turned into strings for the group and are parsed back to
                    // numbers here.
                    l.EachDayItems = wordBaseExInRage.Select(x => new PlanEachDayItem {
                        Date = x.key,
                        DayId = x.g.Key.Identity,
                        Day = long.Parse(x.g.Key.Day),
                        Month = long.Parse(x.g.Key.Month),
                        Year = long.Parse(x.g.Key.Year),
                        DayBatch = int.Parse(x.g.Key.DayBatch),
                        CurrentDateTime = x.g.Key.CurrentDateTime,
                        plan = sp
                    }).ToList();
                    // With no day rows for the selected date the Select yields an empty list, so
                    // every plan is still listed, with no day items.
                    results.Add(l);
                }
            });

            return results;
        }

        /// <summary>
        /// 获取单词学习历史
        /// </summary>
        public ObservableCollection<WordLearnHistory> GetWordLearnHistorys(DateTime dateTime, PlanGroupItem planGroupItem) {
            //计划中的单词在这一天的学习记录
            var planIdentity = planGroupItem.PlanItem.Identity;
            // Distinct runs on the WordBase objects, and the join matches history rows by word
            // identity, so each history record of a plan word yields one line even when the word
            // has several links.
            var planWords = PlanWordBaseXrefs.Where(o => o.PlanIdentity == planIdentity && o.WordBase != null).Select(o => o.WordBase).Distinct().ToList();
            return new ObservableCollection<WordLearnHistory>(
                from h in Local(UhDb.WordBaseLearnHistories)
                join w in planWords on h.WordBaseIdentity equals w.Identity
                where h.CreateDate.Date == dateTime.Date
                orderby h.CreateDate
                select new WordLearnHistory {
                    PlanIdentity = planIdentity,
                    WordBaseIdentity = w.Identity,
                    WordName = w.WordName,
                    Translation = w.Translation,
                    Uk = w.Uk,
                    Usa = w.Usa,
                    LearnDate = h.CreateDate,
                    LearnTime = h.LearnTime,
                    EFactor = h.EFactor
                });
        }

        /// <summary>
        /// 获取当前的计划的记忆曲线图：取自最近的10条数据
        /// </summary>
        public MemoryLevelResult GetPlanMemoryLevelHistorys(PlanGroupItem selectedPlan) {
            var result = new MemoryLevelResult();

            //1.计划名称
            result.PlanName = selectedPlan.PlanItem.PlanName;

            //2.学习计划
            result.LearnTimes = selectedPlan.PlanItem.PlanMode.ToDescription();

            //3.创建时间
            result.CreateDate = selectedPlan.PlanItem.DateStart;

            //4.计划共计
            result.TotalDayCount = selectedPlan.PlanItem.DayCount.ToString();

            // The chart uses the plan's words. In RiseToStartIntensiveReview mode, words whose
            // link's plan has the same backup identity are removed, the same filter as in
            // GetPlanGroupItems.
            var wordBaseEx = (from w in WordBases
                              join
                              p in
                              (from pwbx in PlanWordBaseXrefs

                               where pwbx.Plan.Identity == selectedPlan.PlanItem.Identity
                               select pwbx)
                              on w.Identity equals p.WordBase.Identity
                              select new WordBaseEx {
                                  WordName = w.WordName,
                                  Uk = w.Uk,
                                  Usa = w.Usa,
                                  Translation = w.Translation,
                                  Identity = w.Identity,
                                  EFactor = w.EFactor,
                                  HasBeenLearnedCount = w.HasBeenLearnedCount,
                                  CurrentDateEnd = w.CurrentDateEnd,
                                  PlanBackUpIdentity = p.Plan.PlanBackUpIdentity,
                                  NextInterval = w.NextInterval,
                                  PreviousInterval = w.PreviousInterval,
                                  LearnedCount = w.LearnedCount,
                                  WrongCount = w.WrongCount,
                                  CorrectCount = w.CorrectCount,
                                  IsActive = p.IsActive,
                                  AddTime = p.AddTime,
                                  MemoryValue = w.MemoryValue,
                                  LearnTime = w.LearnTime,
                                  LastDateTime = w.LastDateTime
                              }).ToList().Where(w => (w.PlanBackUpIdentity == selectedPlan.PlanItem.PlanBackUpIdentity && selectedPlan.PlanItem.PlanMode == EPlanMode.RiseToStartIntensiveReview) == false)
                                  .ToList();

            // Groups are keyed only by day number, so equal day numbers from different months
            // merge into one point.
            var wordBaseExInRage = (from w in wordBaseEx
                                    from planEach in PlanEachDays
                                    where planEach.PlanIdentity == selectedPlan.PlanItem.Identity
                                    group w by new {
                                        planEach.Day
                                    }
                into g
                                    select new {
                                        key = g.Key.Day,
                                        g
                                    }).ToList();

            //5.已经学习天数
            result.LearnedDayCount =
                (PlanEachDays.Where(o => o.PlanIdentity == selectedPlan.PlanItem.Identity && o.AddTime <= DateTime.Now.Date).Max(o => (long?)o.Day) ?? 0).ToString();

            var items = wordBaseExInRage.OrderBy(o => o.key).ToList().AsQueryable().Select(x => new PlanMemoryLevelHistory {
                LearnedDays = x.key.ToString(),
                Date = "2015-09-01",
                F = x.g.Sum(o => o.MemoryValue)
            }).ToList();

            result.PlanMemoryLevelItems = new ObservableCollection<PlanMemoryLevelHistory>(FixMemoryLevelLine(new ObservableCollection<PlanMemoryLevelHistory>(items)));

            // Words are grouped by LearnedCount only to be counted, so y1 below is simply the
            // number of words in the day's group.
            var items2 = wordBaseExInRage.OrderBy(o => o.key).ToList().AsQueryable().Select(x => new {
                x.key,
                t = x.g.Sum(o => o.LearnTime),
                chunks = x.g.GroupBy((o) => o.LearnedCount).Select(ll => new { LearnedCount = ll.Key, LearnCount = ll.Count() })
            }).ToList();

            // x is the day number as text and the sort is textual, so "10" comes before "2".
            var itemTemp = (from ll in items2 select new { x = ll.key.ToString(), y1 = ll.chunks.Sum(o => o.LearnCount) }).OrderBy(ll => ll.x).ToList();

            // Now.Date.AddDays(n) minus DateTime.Now.Date is n days, so the bucket is (int)((1 -
            // n/100) * 5). For n = 20 that is (int)(0.8 * 5) = 4. For n = 0 it is 5.
            var chunkItems = from ll in itemTemp
                     group ll by
                         (int)((1 - ((float)(DateTime.Now.Date.AddDays(long.Parse(ll.x.ToString())) - DateTime.Now.Date).TotalDays / 100)) * 5) into g
                     select new PlanMemoryLevelHistory {
                         LearnedDays = g.Key.ToString(),
                         Total = g.Sum(o => o.y1)
                     };


            result.PlanChunkLevelItems = new ObservableCollection<PlanMemoryLevelHistory>(FixLearnTimeLine(new ObservableCollection<PlanMemoryLevelHistory>(chunkItems)));

            // Each day's words are grouped by the whole number Time renders between the word's
            // LastDateTime and a fixed date. int.Parse needs RenderResult to be plain integer
            // text.
            var items3 = wordBaseExInRage.ToList().AsQueryable().Select(x => new {
                x.key,
                x.g,
                t = x.g.Sum(o => o.LearnTime),
                LearnedCounts =
                    x.g.GroupBy((o) => int.Parse(new Time(o.LastDateTime, new DateTime(2015, 8, 31), DateWhat.Day).RenderResult).ToString()).Select(
                        ll => new { LearnedCount = ll.Key, LearnCount = ll.Count() })
            }).ToList();


            // Each day's groups are placed into buckets with the same (int)((1 - n/100) * 5)
            // formula, so n = 40 gives (int)(0.6 * 5) = 3. LearnTime is the day's summed
            // milliseconds cast to int and then divided by 1000 as an integer, so 2500 ms gives 2.
            var punchItems = from gg in items3
                      let params3 =
                          from ka in gg.LearnedCounts
                          group ka by (int)((1 - ((float)(DateTime.Now.Date.AddDays(long.Parse(ka.LearnedCount.ToString())) - DateTime.Now.Date).TotalDays / 100)) * 5) into g
                          select new PlanMemoryLevelHistory {
                              LearnedDays = g.Key.ToString(),
                              LearnedCounts = g.Sum(o => o.LearnCount)
                          }
                      let selectItems =
                          params3.Select(x => new PlanMemoryLevelHistory {
                              LearnedDays = x.LearnedDays,
                              Date = gg.key.ToString(),
                              Total = gg.g.Sum(o => o.MemoryValue),
                              LearnedCounts = x.LearnedCounts,
                              LearnTime = (int)(float)gg.t / 1000
                          }).OrderByDescending(o => o.LearnedDays)
                      select selectItems;

            // SelectMany flattens the per-day lists before FixLearnTimeLine merges points with the
            // same date and bucket.
            result.PlanPunchLevelItems = new ObservableCollection<PlanMemoryLevelHistory>(this.FixLearnTimeLine(new ObservableCollection<PlanMemoryLevelHistory>(punchItems.ToList().SelectMany(o => o))));

            return result;
        }

        /// <summary>
        /// 获取所有计划的记忆曲线
        /// </summary>
        public MemoryLevelResult GetAllMemoryLevelHistorys() {
            var result = new MemoryLevelResult();

            //1.计划名称
            result.PlanName = "全部词汇";

            //2.学习计划
            result.LearnTimes = "全部词汇";

            //3.创建时间
            result.CreateDate = "";

            //4.计划共计
            result.TotalDayCount = "100";

            //5.已经学习天数
            result.LearnedDayCount = "50";


            // There is no plan filter, so words of every plan are included except those whose
            // backup identity equals that of the first plan in ParePlans. Words with a null backup
            // identity always stay.
            var wordBaseEx = (from w in WordBases
                              join
                              p in
                              (from pwbx in PlanWordBaseXrefs
                               select pwbx)
                              on w.Identity equals p.WordBase.Identity
                              select new WordBaseEx {
                                  WordName = w.WordName,
                                  Uk = w.Uk,
                                  Usa = w.Usa,
                                  Translation = w.Translation,
                                  Identity = w.Identity,
                                  EFactor = w.EFactor,
                                  HasBeenLearnedCount = w.HasBeenLearnedCount,
                                  CurrentDateEnd = w.CurrentDateEnd,
                                  PlanBackUpIdentity = p.Plan.PlanBackUpIdentity,
                                  NextInterval = w.NextInterval,
                                  PreviousInterval = w.PreviousInterval,
                                  LearnedCount = w.LearnedCount,
                                  WrongCount = w.WrongCount,
                                  CorrectCount = w.CorrectCount,
                                  IsActive = p.IsActive,
                                  AddTime = p.AddTime,
                                  MemoryValue = w.MemoryValue,
                                  LearnTime = w.LearnTime,
                                  LastDateTime = w.LastDateTime
                              }).ToList().Where(w => w.PlanBackUpIdentity == null || w.PlanBackUpIdentity != ParePlans.Select(o => o.PlanBackUpIdentity).FirstOrDefault())
                                  .ToList();

            // There is no plan filter here, so every word is paired with every day record of every
            // plan.
            var wordBaseExInRage = (from w in wordBaseEx
                                    from planEach in PlanEachDays
                                    group w by new {
                                        planEach.Day
                                    }
                into g
                                    select new {
                                        key = g.Key.Day,
                                        g
                                    }).ToList();


            // The header fields above are fixed texts. The series below follow the same steps as
            // the single-plan chart, but over all plans.
            var items = wordBaseExInRage.OrderBy(o => o.key).ToList().AsQueryable().Select(x => new PlanMemoryLevelHistory {
                LearnedDays = x.key.ToString(),
                Date = "2015-09-01",
                F = x.g.Sum(o => o.MemoryValue)
            }).ToList();


            result.PlanMemoryLevelItems = new ObservableCollection<PlanMemoryLevelHistory>(FixMemoryLevelLine(new ObservableCollection<PlanMemoryLevelHistory>(items)));

            var items2 = wordBaseExInRage.OrderBy(o => o.key).ToList().AsQueryable().Select(x => new {
                x.key,
                t = x.g.Sum(o => o.LearnTime),
                chunks = x.g.GroupBy((o) => o.LearnedCount).Select(ll => new { LearnedCount = ll.Key, LearnCount = ll.Count() })
            }).ToList();

            var itemTemp = (from ll in items2 select new { x = ll.key.ToString(), y1 = ll.chunks.Sum(o => o.LearnCount) }).OrderBy(ll => ll.x).ToList();

            // As in the plan chart, the bucket is (int)((1 - n/100) * 5). For n = 20 that is 4, and
            // n = 100 gives 0.
            var chunkItems = from ll in itemTemp
                     group ll by
                         (int)((1 - ((float)(DateTime.Now.Date.AddDays(long.Parse(ll.x)).Date - DateTime.Now.Date).TotalDays / 100)) * 5) into g
                     select new PlanMemoryLevelHistory {
                         LearnedDays = g.Key.ToString(),
                         Total = g.Sum(o => o.y1)
                     };


            result.PlanChunkLevelItems = new ObservableCollection<PlanMemoryLevelHistory>(FixLearnTimeLine(new ObservableCollection<PlanMemoryLevelHistory>(chunkItems)));

            var items3 = wordBaseExInRage.ToList().AsQueryable().Select(x => new {
                x.key,
                x.g,
                t = x.g.Sum(o => o.LearnTime),
                LearnedCounts =
                    x.g.GroupBy((o) => int.Parse(new Time(o.LastDateTime, new DateTime(2015, 8, 31), DateWhat.Day).RenderResult).ToString()).Select(
                        ll => new { LearnedCount = ll.Key, LearnCount = ll.Count() })
            }).ToList();


            var punchItems = from gg in items3
                      let params3 =
                          from ka in gg.LearnedCounts
                          group ka by (int)((1 - ((float)(DateTime.Now.Date.AddDays(long.Parse(ka.LearnedCount.ToString())) - DateTime.Now.Date).TotalDays / 100)) * 5) into g
                          select new PlanMemoryLevelHistory {
                              LearnedDays = g.Key.ToString(),
                              LearnedCounts = g.Sum(o => o.LearnCount)
                          }
                      let selectItems =
                          params3.Select(x => new PlanMemoryLevelHistory {
                              LearnedDays = x.LearnedDays,
                              Date = gg.key.ToString(),
                              Total = gg.g.Sum(o => o.MemoryValue),
                              LearnedCounts = x.LearnedCounts,
                              LearnTime = (int)(float)gg.t / 1000
                          }).OrderByDescending(o => o.LearnedDays)
                      select selectItems;

            result.PlanPunchLevelItems = new ObservableCollection<PlanMemoryLevelHistory>(this.FixLearnTimeLine(new ObservableCollection<PlanMemoryLevelHistory>(punchItems.ToList().SelectMany(o => o))));

            return result;
        }

        /// <summary>
        /// 获取当前的计划的记忆曲线图
        /// </summary>
        public MemoryLevelResult GetBookMemoryLevelHistorys(PlanGroupItem selectedPlan) {
            var result = new MemoryLevelResult();

            //1.计划名称
            result.PlanName = Books.Where(ixx => ixx.Identity == selectedPlan.PlanItem.BookIdentity).Select(ixx => ixx.BookName).FirstOrDefault();
            // The title and BookName both come from the book of the selected plan. If no book has
            // that identity, both are null.
            result.BookName = result.PlanName;
            //2.学习计划
            result.LearnTimes = selectedPlan.PlanItem.PlanMode.ToDescription();

            //3.创建时间
            result.CreateDate = selectedPlan.PlanItem.DateStart;

            //4.计划共计
            result.TotalDayCount = selectedPlan.PlanItem.DayCount.ToString();


            // Only cross-references whose add date equals the plan-link date are kept. One entry
            // per date is taken from the first match.
            var wordBaseExInRage = (from wlx in WordBaseXrefs
                                    from planEach in PlanEachDays
                                    from w in WordBases
                                    from w1 in PlanWordBaseXrefs
                                    where planEach.PlanIdentity == selectedPlan.PlanItem.Identity
                                    where w.Identity == wlx.WordBase.Identity
                                    where w.Identity == w1.WordBase.Identity
                                    select new {
                                        // Each candidate pairs a word's book link with the date
                                        // text of a plan link for the same word. planEach only
                                        // requires the selected plan to have day rows and
                                        // multiplies the rows, so a plan with no day rows gives an
                                        // empty chart.
                                        wlx,
                                        Day = w1.AddTime.ToFullStringWithoutTime(),
                                    }
                                   into g
                                    where g.wlx.AddTime.ToFullStringWithoutTime() == g.Day
                                    group g by g.wlx.AddTime.ToFullStringWithoutTime()
                into g
                                    select new {
                                        key = g.Key,
                                        g.First().wlx
                                    }).ToList();

            // Uses the latest learned date as the cut-off, found once. With no dates matched the count is 0.
            DateTime? lastLearnedTime = wordBaseExInRage.OrderByDescending(
                    (oo) => oo.key)
                .Select(oo => (DateTime?)oo.wlx.AddTime).FirstOrDefault();
            result.LearnedDayCount = (PlanEachDays.Where(o => o.PlanIdentity == selectedPlan.PlanItem.Identity && o.AddTime <= lastLearnedTime).Max(o => (long?)o.Day) ?? 0).ToString();


            // LearnedDays is the item's position in the key-sorted list, so the first date is 0
            // and the second 1. F adds the MemoryValue of each distinct word linked on that date
            // once.
            var items = wordBaseExInRage.OrderBy(o => o.key).ToList().AsQueryable().Select(x => new PlanMemoryLevelHistory {
                LearnedDays = wordBaseExInRage.OrderBy(o => o.key).ToList().IndexOf(x).ToString(),
                Date = "2015-09-01",
                F =
                     (from w in WordBases

                      from w1 in PlanWordBaseXrefs
                      where
                          (w.Identity == x.wlx.WordBase.Identity &&
                           w.Identity == w1.WordBase.Identity &&

                           w1.AddTime.ToFullStringWithoutTime() == x.key)
                      group w by w.Identity
                into s
                      select new {
                          s.Key,
                          s.First().MemoryValue
                      }).ToList().Sum(o => o.MemoryValue)
            }).ToList();

            result.PlanMemoryLevelItems = new ObservableCollection<PlanMemoryLevelHistory>(FixMemoryLevelLine(new ObservableCollection<PlanMemoryLevelHistory>(items)));


            // t adds each distinct word's LearnTime once for the date, and chunks groups those
            // words by LastDateTime and counts them.
            var items2 = wordBaseExInRage.OrderBy(o => o.key).ToList().AsQueryable().Select(x => new {
                x.key,
                t =
                     (from w in WordBases

                      from w1 in PlanWordBaseXrefs
                      where
                          (w.Identity == x.wlx.WordBase.Identity &&
                           w.Identity == w1.WordBase.Identity &&
                           w1.AddTime.ToFullStringWithoutTime() == x.key)
                      group w by w.Identity
                into s
                      select new {
                          s.Key,
                          s.First().LearnTime
                      }).ToList().Sum(o => o.LearnTime),
                chunks =
                     (from w in WordBases

                      from w1 in PlanWordBaseXrefs
                      where
                          (w.Identity == x.wlx.WordBase.Identity &&
                           w.Identity == w1.WordBase.Identity &&
                           w1.AddTime.ToFullStringWithoutTime() == x.key)
                      group w by w.Identity
                into s
                      select new {
                          LearnedCount = s.First().LastDateTime,
                          LearnCount = s.Key
                      }).OrderBy(ll => ll.LearnedCount).GroupBy(o => o.LearnedCount).Select(ll => new { LearnedCount = ll.Key, LearnCount = ll.Count() })
            }).ToList();

            // The key is a date string, so this orders by the text of the date.
            var itemTemp = (from ll in items2 select new { x = ll.key, y1 = ll.chunks.Sum(o => o.LearnCount) }).OrderBy(ll => ll.x).ToList();

            var dt = new DateTime(2015, 8, 31, 0, 0, 0);
            // The bucket depends only on today and the fixed date, not on the row, so every row in
            // chunkItems gets the same LearnedDays value.
            var chunkItems = itemTemp.Select(
                ll =>
                 new {
                     ll.y1,
                     llx = (int)((1 - ((float)(DateTime.Now.Date - dt.Date).TotalDays / 100)) * 5)
                 }).ToList();


            result.PlanChunkLevelItems =
                new ObservableCollection<PlanMemoryLevelHistory>(FixLearnTimeLine(new ObservableCollection<PlanMemoryLevelHistory>(chunkItems.Select(ll => new PlanMemoryLevelHistory {
                    Total = ll.y1,
                    LearnedDays = ll.llx.ToString()
                }))));

            // innerKey lists each distinct word of the date with its add-day text and a rendered
            // day difference, sorted by that text. The punch step below uses it to label buckets.
            var items3 = wordBaseExInRage.OrderBy(o => o.key).ToList().AsQueryable().Select(x => new {
                x.key,
                t =
                     (from w in WordBases

                      from w1 in PlanWordBaseXrefs
                      where
                          (w.Identity == x.wlx.WordBase.Identity &&
                           w.Identity == w1.WordBase.Identity &&
                           w1.AddTime.ToFullStringWithoutTime() == x.key)
                      group w by w.Identity
                into s
                      select new {
                          s.Key,
                          s.First().LearnTime
                      }).ToList().Sum(o => o.LearnTime),

                innerKey =
                     (from w in WordBases

                      from w1 in PlanWordBaseXrefs
                      where
                          (w.Identity == x.wlx.WordBase.Identity &&
                           w.Identity == w1.WordBase.Identity &&
                           w1.AddTime.ToFullStringWithoutTime() == x.key)

                      group w by w.Identity
                into s
                      select new {
                          s.Key,
                          day = s.First().AddTime.ToFullStringWithoutTime(),
                          c =
                               new Time(
                                   (from wt in WordBases where wt.Identity == s.Key select wt)
                                       .FirstOrDefault().LastDateTime, new DateTime(2015, 8, 31), DateWhat.Day).RenderResult
                      }).OrderBy(ll => ll.c),

                LearnedCounts =
                     (from w in WordBases

                      from w1 in PlanWordBaseXrefs
                      where
                          (w.Identity == x.wlx.WordBase.Identity &&
                           w.Identity == w1.WordBase.Identity &&
                           w1.AddTime.ToFullStringWithoutTime() == x.key)
                      group w by w.Identity
                into s
                      select new {
                          LearnedCount = s.First().LastDateTime,
                          t = s.Key
                      }).OrderBy(ll1 => ll1.LearnedCount).GroupBy(o => o.LearnedCount).Select(
                    (ll) =>
                     new {
                         LearnedCount = new Time(ll.Key, new DateTime(2015, 8, 31), DateWhat.Day).RenderResult,
                         LearnCount = ll.Count()
                     })
            }).ToList();

            // Each bucket's Date is the add day of the first innerKey word whose rendered
            // difference lies from 0 to 99 and equals the bucket number. When no word fits, Date
            // stays null, and FixLearnTimeLine treats it as empty text when sorting.
            var punchItems = from g in items3
                              let y = from zx in g.LearnedCounts
                                      group zx by
                                          (int)((1 - ((float)(DateTime.Now.Date.AddDays(long.Parse(zx.LearnedCount.ToString())) - DateTime.Now.Date).TotalDays / 100)) * 5) into g1
                                      select new PlanMemoryLevelHistory {
                                          LearnedDays = g1.Key.ToString(),
                                          LearnedCounts = g1.Sum(o => o.LearnCount),
                                          Date = (from gg in g.innerKey where long.Parse(new Time(gg.c, new DateTime(2015, 8, 30), DateWhat.Day).RenderResult.Trim())

                < 100 && long.Parse(new Time(gg.c, new DateTime(2015, 8, 30), DateWhat.Day).RenderResult.Trim()) >= 0 &&
                  long.Parse(new Time(gg.c, new DateTime(2015, 8, 30), DateWhat.Day).RenderResult.Trim()) == g1.Key select gg.day).FirstOrDefault()
                                      }

                              select y;



            result.PlanPunchLevelItems = new ObservableCollection<PlanMemoryLevelHistory>(FixLearnTimeLine(new ObservableCollection<PlanMemoryLevelHistory>(punchItems.ToList().SelectMany(o => o))));

            return result;
        }

        /// <summary>
        /// 获取单词记忆级别
        /// </summary>
        public MemoryLevelResult GetWordMemoryLevelHistorys(string wordName) {
            var result = new MemoryLevelResult();

            //单词的每一次学习：记忆值（EFactor）与学习时间
            var word = WordBases.Where(o => o.WordName == wordName).FirstOrDefault();
            // An unknown word gives an empty history, so both counts below become "0" and the
            // create date is empty.
            var historys = Local(UhDb.WordBaseLearnHistories).Where(o => word != null && o.WordBaseIdentity == word.Identity).OrderBy(o => o.CreateDate).ToList();

            result.PlanName = wordName;
            result.CreateDate = historys.Select(o => o.CreateDate.ToFullStringWithoutTime()).FirstOrDefault() ?? string.Empty;
            // TotalDayCount is the number of history records and LearnedDayCount the number of
            // distinct days, so three answers over two days give 3 and 2.
            result.TotalDayCount = historys.Count.ToString();
            result.LearnedDayCount = historys.Select(o => o.CreateDate.Date).Distinct().Count().ToString();

            // LearnedDays is the 1-based record order, and LearnTime turns the stored milliseconds
            // into whole seconds, so 1500 becomes 1.
            var items = historys.Select((o, i) => new PlanMemoryLevelHistory {
                LearnedDays = (i + 1).ToString(),
                Date = o.CreateDate.ToFullStringWithoutTime(),
                CreateDate = o.CreateDate,
                F = o.EFactor,
                LearnTime = (int)(o.LearnTime / 1000)
            }).ToList();

            result.PlanMemoryLevelItems = FixMemoryLevelLine(new ObservableCollection<PlanMemoryLevelHistory>(items));
            result.PlanPunchLevelItems = FixLearnTimeLine(new ObservableCollection<PlanMemoryLevelHistory>(items));
            return result;
        }

        /// <summary>
        /// 修正记忆级别曲线图
        /// </summary>
        private ObservableCollection<PlanMemoryLevelHistory> FixMemoryLevelLine(ObservableCollection<PlanMemoryLevelHistory> memoryLevelItems) {
            var results = new ObservableCollection<PlanMemoryLevelHistory>();

            // Ordering is by the LearnedDays number, so 2 sorts before 10. The first item for
            // each LearnedDays value wins and later duplicates are dropped.
            foreach (var item in memoryLevelItems.OrderBy(o => long.Parse(o.LearnedDays))) {
                if (!results.Select(x => x.LearnedDays).Contains(item.LearnedDays)) results.Add(item);
            }
            var index = 0;
            // Each Total is the sum of F from this point to the end, a running sum taken from the
            // tail. F values 3, 2, 1 give Totals 6, 3, 1.
            foreach (var result in results) {
                result.Total = results.Skip(index).Sum(o => o.F);
                index++;
            }
            return results;
        }

        /// <summary>
        /// 修学习时间的折现图
        /// </summary>
        private ObservableCollection<PlanMemoryLevelHistory> FixLearnTimeLine(ObservableCollection<PlanMemoryLevelHistory> learnTimeItems) {
            // Points of the same date and LearnedDays become one (Total, LearnedCounts and LearnTime
            // added). They are ordered by date (a shorter date text first, so day numbers go 2
            // before 10) and then by the LearnedDays number.
            var results = learnTimeItems.GroupBy(o => new { o.Date, o.LearnedDays }).Select(g => {
                // The first point of each group is reused and overwritten, so the input objects
                // are changed in place.
                var item = g.First();
                item.Total = g.Sum(o => o.Total);
                item.LearnedCounts = g.Sum(o => o.LearnedCounts);
                item.LearnTime = g.Sum(o => o.LearnTime);
                return item;
            }).OrderBy(o => (o.Date ?? string.Empty).Length).ThenBy(o => o.Date).ThenBy(o => long.Parse(o.LearnedDays));
            return new ObservableCollection<PlanMemoryLevelHistory>(results);
        }

        /// <summary>
        /// 获取某计划下的单词
        /// </summary>
        public List<WordLine> GetWordLines(List<WordLearnHistory> list) {
            //每个单词一行
            return list.GroupBy(o => o.WordName).Select(g => g.First()).Select(o => {
                // The first history row of each word supplies the text fields. The learning mode
                // comes from the word base and falls back to None when no word has that name.
                var word = WordBases.Where(x => x.WordName == o.WordName).FirstOrDefault();
                return new WordLine {
                    PlanIdentity = o.PlanIdentity,
                    WordName = o.WordName,
                    Translation = o.Translation,
                    Uk = o.Uk,
                    Usa = o.Usa,
                    LeaningMode = word != null ? GetLearningMode(word.ELastErrorType) : ELearningMode.None,
                    Status = EPlanLineStatus.NotLearn,
                    ShowStatus = EPlanShowStatus.ShouldLearn
                };
            }).ToList();
        }
        #endregion

        #region "ForeverWords"
        /// <summary>
        /// 清空不在学习范围内的永久单词项
        /// </summary>
        public void ClearOldEvaluationWordStatus() {
            //不在任何进行中（未取消、未完成）计划里的单词
            var planWords = PlanWordBaseXrefs.Where(o => o.Plan != null && o.Plan.Status != EPlanStatus.Cancel && o.Plan.Status != EPlanStatus.Finished)
                .Select(o => o.WordBaseIdentity).ToList();
            // Active and inactive forever words outside running plans are both deleted, and
            // Complete follows right away without a DaoRunner scope of its own.
            ForeverWords.Where(o => !planWords.Contains(o.WordBaseIdentity)).ToList().ForEach(o => UhDb.Delete(o));
            Complete();
        }


        /// <summary>
        /// 增加词库到永久词库中
        /// </summary>
        public void AddWordToForeverWord(string wordName, string wordBaseIdentity) {
            // Only an active entry stops the call.
            if (CheckIsAlreadyHasWordInForeverWord(wordBaseIdentity))
                return;

            //移除过的重新启用
            var foreverWord = ForeverWords.Where(o => o.WordBaseIdentity == wordBaseIdentity).FirstOrDefault();
            // A new entry gets only WordBaseIdentity and WordName here before Add. Activation and
            // time are set below for both new and reused entries.
            if (foreverWord == null) {
                foreverWord = new ForeverWord { WordBaseIdentity = wordBaseIdentity, WordName = wordName };
                Add(foreverWord);
            }

            foreverWord.IsActive = true;
            // AddTime is refreshed on every activation, which moves the word to the top of
            // GetForeverWordItems, where entries are ordered by AddTime from newest.
            foreverWord.AddTime = DateTime.Now;
            Complete();
        }


        /// <summary>
        /// 检测永久词库中是否已经有指定的单词
        /// </summary>
        private bool CheckIsAlreadyHasWordInForeverWord(string wordBaseIdentity) {
            // Inactive entries do not count, so a removed word can be added again.
            return ForeverWords.Any(o => o.IsActive && o.WordBaseIdentity == wordBaseIdentity);
        }

        /// <summary>
        /// 获取永久单词数据
        /// </summary>
        public List<ForeverWord> GetForeverWordItems() {
            var results = ForeverWords.Where(o => o.IsActive).OrderByDescending(o => o.AddTime).ToList();

            // With none, an inactive placeholder built from the first WordBase is returned, so the
            // list is never empty. With no WordBase either, the placeholder has no word.
            if (results.Count == 0) {
                var foreverWord = new ForeverWord();
                foreverWord.IsActive = false;
                foreverWord.WordBase = WordBases.FirstOrDefault();
                foreverWord.ELastErrorType = ELastErrorType.Hard;

                results.Add(foreverWord);
            }

            // Only name and translation are copied into new objects, read through the WordBase
            // link. An entry without a WordBase gives a null name and message.
            return results.Select(x => new ForeverWord { WordName = x.WordBase?.WordName, Message = x.WordBase?.Translation }).ToList();
        }


        /// <summary>
        /// 从永久单词列表中移除
        /// </summary>
        public void RemoveWordFromForeverWord(string wordBaseIdentitty) {
            // Entries are only deactivated, never deleted, so AddWordToForeverWord can reactivate
            // them. ClearOldEvaluationWordStatus is the method that deletes rows.
            ForeverWords.Where(o => o.WordBaseIdentity == wordBaseIdentitty).ToList().ForEach(o => o.IsActive = false);
            Complete();
        }
        #endregion
        #endregion
    }
}
