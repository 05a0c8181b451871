using System;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using KingOfWordMemory.Domain.Application;
using KingOfWordMemory.Domain.Book;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Enum;
using KingOfWordMemory.Domain.Integrated.Entity;
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;
using KingOfWordMemory.Domain.UserHistory;
using Xunit;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// Entity Framework over SQLite needs SQLite's native library, which ships for linux-x64 only.
    /// </summary>
    public sealed class SqliteFactAttribute : FactAttribute
    {
        /// <summary>
        /// Only the process architecture is checked, so an x64 process on another OS still runs the
        /// test; on any other architecture the test is reported as skipped instead of failing to
        /// load SQLite.
        /// </summary>
        public SqliteFactAttribute()
        {
            if (RuntimeInformation.ProcessArchitecture != Architecture.X64)
            {
                Skip = "SQLite's native library is linux-x64 only";
            }
        }
    }

    /// <summary>
    /// xUnit builds a new instance for every test, so each test gets its own folder under the temp
    /// path (a fresh GUID) and Dispose removes it.
    /// </summary>
    public class DomainTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "DomainTests-" + Guid.NewGuid());

        public void Dispose()
        {
            // The enum and QuestionLine tests never call NewDb and may leave no folder, and
            // Directory.Delete throws on a missing path.
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        /// <summary>Creates the database file from its script, as the code that opens it does.</summary>
        private string NewDb(Type modelType)
        {
            // One file per context type in the test's folder, e.g. "BookModel.db", so two contexts
            // in one test never share a file.
            string file = Path.Combine(_folder, modelType.Name + ".db");
            // A false result stops the test here, before any context opens a file that was never
            // built.
            Assert.True(DbSchemaHelper.EnsureDbFile(modelType, file));
            return file;
        }

        /// <summary>The entity connection string of a database-first context.</summary>
        private static string EntityConnection(Type modelType, string file)
        {
            var builder = new EntityConnectionStringBuilder();
            // The assembly is named, not res://*: a wildcard makes Entity Framework probe for ASP.NET, and with
            // System.Web loaded (the in-process stand-in's WCF host loads it) that probe hands Mono's
            // configuration to System.Web, after which appSettings read nothing.
            builder.Metadata = string.Format("res://{1}/{0}.csdl|res://{1}/{0}.ssdl|res://{1}/{0}.msl", modelType.FullName, modelType.Assembly.GetName().Name);
            builder.Provider = SQLiteDbConfiguration.ProviderInvariantName;
            // Only the data source is given; the provider comes from the invariant name above.
            builder.ProviderConnectionString = "Data Source=" + file;
            return builder.ConnectionString;
        }

        #region M1 contexts

        [SqliteFact]
        public void ApplicationModel_StoresLoginHistoryAndDeletesDownloadLogsWithTheirInfos()
        {
            string file = NewDb(typeof(ApplicationModel));
            using (var db = new ApplicationModel())
            {
                // The Business layer creates the context, then points it at the file.
                db.Database.Connection.ConnectionString = "Data Source=" + file;
                // No SaveChanges follows, yet the next context reads these rows back, so this
                // model's Add writes at once.
                db.Add(new LoginHistory { Username = "tom", UserId = 7, LastLoginDate = new DateTime(2020, 1, 2) });
                var log = new UnitResourceDownloadLog { UnitId = 3 };
                // The info hangs off the log's collection and is stored with it; the check below
                // expects exactly one info row.
                log.DownloadLogInfo.Add(new DownloadLogInfo());
                db.Add(log);
            }

            using (var db = new ApplicationModel("Data Source=" + file))
            {
                LoginHistory login = db.LoginHistories.Single();
                // Comparing arrays checks all three stored values in one assertion.
                Assert.Equal(new object[] { "tom", 7, new DateTime(2020, 1, 2) }, new object[] { login.Username, login.UserId, login.LastLoginDate });
                Assert.Equal(1, db.DownloadLogInfos.Count());

                // Deleting the logs must take their infos too: the last block expects
                // DownloadLogInfos empty, and no info is deleted on its own.
                db.Delete(db.UnitResourceDownloadLogs.Where(u => u.UnitId == 3));
                db.Delete(login);
            }

            using (var db = new ApplicationModel("Data Source=" + file))
            {
                Assert.False(db.LoginHistories.Any() || db.UnitResourceDownloadLogs.Any() || db.DownloadLogInfos.Any());
            }
        }

        [SqliteFact]
        public void BookModel_AddsQueriesAndDeletesUnits()
        {
            string file = NewDb(typeof(BookModel));
            using (var db = new BookModel("Data Source=" + file))
            {
                // Qualified because Integrated.IntegratedUserHistory, also imported, has its own
                // Unit.
                db.Add(new KingOfWordMemory.Domain.Book.Unit { Name = "Unit 1", OrderNumber = 2 });
                db.Add(new Info { BookIdentity = "b1", Remark = "first" });
                db.SaveChanges();
            }

            using (var db = new BookModel("Data Source=" + file))
            {
                Assert.Equal("Unit 1", db.Units.Single(u => u.OrderNumber == 2).Name);
                Assert.Equal("first", db.Infos.Single(i => i.BookIdentity == "b1").Remark);
                // Delete takes a query as well as a single entity; unlike ApplicationModel, these
                // deletes need SaveChanges before the check below.
                db.Delete(db.Units);
                db.Delete(db.Infos.Single());
                db.SaveChanges();
                Assert.False(db.Units.Any() || db.Infos.Any());
            }
        }

        [SqliteFact]
        public void DictionaryModel_AddsQueriesAndDeletesThroughShippedMetadata()
        {
            string file = NewDb(typeof(DictionaryModel));
            // Built from the entity connection string, so the model is read from the assembly's
            // embedded metadata rather than from configuration.
            using (var db = new DictionaryModel(EntityConnection(typeof(DictionaryModel), file)))
            {
                db.Add(new Category { CategoryIdentity = "c1", Name = "Primary" });
                db.Add(new KingOfWordMemory.Domain.Dictionary.Grade { GradeIdentity = "g1", GradeName = "Grade 1" });
                // The Chinese text checks that non-ASCII text survives storage and reading back.
                db.Add(new Translation { TranslationId = 1, WordName = "apple", Chinese = "苹果" });
                db.SaveChanges();
            }

            using (var db = new DictionaryModel(EntityConnection(typeof(DictionaryModel), file)))
            {
                Assert.Equal("Primary", db.Categories.Single(c => c.CategoryIdentity == "c1").Name);
                Assert.Equal("苹果", db.Translations.Single(t => t.WordName == "apple").Chinese);
                db.Delete(db.Translations.Where(t => t.WordName == "apple"));
                db.Delete(db.Grades.Single());
                db.SaveChanges();
                Assert.False(db.Translations.Any() || db.Grades.Any());
            }
        }

        [SqliteFact]
        public void UserHistoryModel_AddsQueriesAndDeletesThroughShippedMetadata()
        {
            string file = NewDb(typeof(UserHistoryModel));
            using (var db = new UserHistoryModel(EntityConnection(typeof(UserHistoryModel), file)))
            {
                // 2.36m is compared exactly after reading back, so the column has to keep both
                // decimal places.
                db.Add(new WordBase { WordBaseIdentity = "w1", WordName = "apple", EFactor = 2.36m, NextRepetitionDate = new DateTime(2020, 5, 6) });
                db.Add(new PlanEachTimesLearing { PlanEachTimesLearingIdentity = "e1", PlanIdentity = "p1", Status = 1 });
                db.SaveChanges();
            }

            using (var db = new UserHistoryModel(EntityConnection(typeof(UserHistoryModel), file)))
            {
                WordBase word = db.WordBases.Single();
                Assert.Equal(new object[] { 2.36m, new DateTime(2020, 5, 6) }, new object[] { word.EFactor, word.NextRepetitionDate });
                db.Delete(db.PlanEachTimesLearings.Where(p => p.Status == 1));
                db.Delete(word);
                db.SaveChanges();
                Assert.False(db.PlanEachTimesLearings.Any() || db.WordBases.Any());
            }
        }

        [SqliteFact]
        public void IntegratedUserHistoryEntities_KeysRowsByTheirIdentities()
        {
            string file = NewDb(typeof(IntegratedUserHistoryEntities));
            using (var db = new IntegratedUserHistoryEntities("Data Source=" + file))
            {
                // Qualified because the imported Domain.Book namespace would make a bare Book
                // ambiguous.
                db.Add(new KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Book { BookIdentity = "b1", Name = "Book 1" });
                db.Add(new KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Unit { UnitIdentity = "u1", BookIdentity = "b1", UnitName = "Unit 1" });
                db.Add(new QuestionBase { QuestionBaseIdentity = "q1", EFactor = 2.5m });
                db.SaveChanges();
            }

            using (var db = new IntegratedUserHistoryEntities("Data Source=" + file))
            {
                // Find looks rows up by key, so the identity strings must be the keys.
                Assert.Equal("Unit 1", db.Units.Find("u1").UnitName);
                Assert.Equal(2.5m, db.QuestionBases.Find("q1").EFactor);
                // The units go first, then the book they name by BookIdentity.
                db.Delete(db.Units.Where(u => u.BookIdentity == "b1"));
                db.Delete(db.Books.Find("b1"));
                db.SaveChanges();
                Assert.False(db.Units.Any() || db.Books.Any());
            }
        }

        #endregion

        #region M3 enum providers

        [Fact]
        public void EnumProviders_TextOrNameAndValueRoundTrip()
        {
            // The same text maps to the member and back.
            Assert.Equal("重要", EPlanModeProvider.GetEnumText(EPlanMode.Important));
            Assert.Equal((int)EPlanMode.Important, EPlanModeProvider.GetEnumValue("重要"));
            // A member name maps to its value too, an alias (InProgress = Running) included.
            Assert.Equal((int)EPlanStatus.Running, EPlanStatusProvider.GetEnumValue("InProgress"));
            // Stored entities keep statuses as long; the text comes from the same table.
            Assert.Equal((int)EPlanStatus.Stoped, EPlanStatusProvider.GetEnumValue(EPlanStatusProvider.GetEnumText(2L)));
            // Every ELearingStatus member must survive text and back.
            foreach (ELearingStatus status in System.Enum.GetValues(typeof(ELearingStatus)))
            {
                Assert.Equal((int)status, ELearingStatusProvider.GetEnumValue(ELearingStatusProvider.GetEnumText(status)));
            }
            // Every member the code uses has its text.
            Assert.All(System.Enum.GetValues(typeof(EPlanStatus)).Cast<object>(), x => Assert.NotEmpty(EPlanStatusProvider.GetEnumText(x)));
            Assert.All(System.Enum.GetValues(typeof(EPlanMode)).Cast<object>(), x => Assert.NotEmpty(EPlanModeProvider.GetEnumText(x)));
            Assert.All(System.Enum.GetValues(typeof(EPlanShowStatus)).Cast<object>(), x => Assert.NotEmpty(EPlanShowStatusProvider.GetEnumText(x)));
            Assert.All(System.Enum.GetValues(typeof(ELastErrorType)).Cast<object>(), x => Assert.NotEmpty(ELastErrorTypeProvider.GetEnumText(x)));
        }

        [Fact]
        public void EnumProviders_UnknownTextOrValueFallsBack()
        {
            // Each provider has its own fallback: unknown text gives 0 here but 1 for
            // ELearningMode, and an unknown value (9) or null gives an empty string.
            Assert.Equal(0, EPlanShowStatusProvider.GetEnumValue("no such text"));
            Assert.Equal(1, ELearningModeProvider.GetEnumValue("no such text"));
            Assert.Equal(string.Empty, EExchangeModeProvider.GetEnumText(9));
            Assert.Equal(string.Empty, ELastErrorTypeProvider.GetEnumText(null));
        }

        #endregion

        #region M4 UI entities

        [Fact]
        public void QuestionLine_CalculateScore_ScoresANewWordOnce()
        {
            // A new word (NotLearn) whose result option is chosen and whose level is NotLearn
            // scores 1.
            var line = new QuestionLine { Status = ELearingStatus.NotLearn, Score = 5, TheRemembranceResultOption = true, TheRemembranceLevelOption = (int)ELearingStatus.NotLearn };
            line.CalculateScore();
            Assert.Equal(1, line.Score);

            // A second call leaves the score alone, so the line keeps track that it has already
            // been scored.
            line.Score = 5;
            line.CalculateScore();
            Assert.Equal(5, line.Score);
        }

        [Fact]
        public void QuestionLine_CalculateScore_LeavesOtherAnswersUnscored()
        {
            // Result option not chosen: no score.
            var notChosen = new QuestionLine { Status = ELearingStatus.NotLearn, Score = 5, TheRemembranceLevelOption = (int)ELearingStatus.NotLearn };
            notChosen.CalculateScore();
            // Level Pass rather than NotLearn: no score.
            var known = new QuestionLine { Status = ELearingStatus.NotLearn, Score = 5, TheRemembranceResultOption = true, TheRemembranceLevelOption = (int)ELearingStatus.Pass };
            known.CalculateScore();
            // Status already Pass: no score.
            var learned = new QuestionLine { Status = ELearingStatus.Pass, Score = 5, TheRemembranceResultOption = true, TheRemembranceLevelOption = (int)ELearingStatus.NotLearn };
            learned.CalculateScore();

            Assert.Equal(new long[] { 5, 5, 5 }, new[] { notChosen.Score, known.Score, learned.Score });

            // Not chosen yet, so a later call can still score it.
            notChosen.TheRemembranceResultOption = true;
            notChosen.CalculateScore();
            Assert.Equal(1, notChosen.Score);
        }

        #endregion
    }
}
