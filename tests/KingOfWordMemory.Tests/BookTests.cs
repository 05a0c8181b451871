using System;
using System.IO;
using System.Linq;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.Book;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.UserHistory;
using Xunit;
using LoginServiceClient = KingOfWordMemory.Business.LoginServiceReference.LoginServiceClient;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// BookBiz over one SQLite file a book (B12) and the book purchases (B13), against the stand-in.
    /// </summary>
    [Collection(LoginServiceCollection.Name)]
    public class BookTests : IDisposable
    {
        private readonly LoginServiceFixture _fixture;
        /// <summary>
        /// A fresh folder per test instance keeps database files from leaking between tests;
        /// Dispose deletes it with everything under it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "BookTests-" + Guid.NewGuid());

        public BookTests(LoginServiceFixture fixture)
        {
            _fixture = fixture;
            // The constructor repoints process-wide AppConfig paths, so this class shares the
            // login-service collection, and xUnit never runs tests of one collection at the same
            // time.
            _fixture.PointClientAtStandIn();
            AppConfig config = AppConfigManager.Instance.AppConfig;
            config.BookDataFilePathTemplate = Path.Combine(_folder, "Book", "{0}.db");
            // "{0}" takes the user name, so the user "test" gets <folder>/UserHistory/test.db.
            config.UserHistoryDataFilePathTemplate = Path.Combine(_folder, "UserHistory", "{0}.db");
            config.DictionaryDataFilePath = Path.Combine(_folder, "Dictionary.db");
        }

        public void Dispose()
        {
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        /// <summary>
        /// Signs in with the user name as password, stores the user id and name on
        /// AppConfigManager, downloads the book database and imports it into a new local file.
        /// </summary>
        private static BookBiz SignInAndDownload(string username, string bookIdentity)
        {
            LoginServiceClient client = AppConfigManager.Instance.GetLoginServiceClient();
            AppConfigManager.Instance.UserId = client.Login(new LoginParameter { Username = username, Password = username }).UserId;
            AppConfigManager.Instance.UserName = username;
            BookDb bookDb = client.GetBookDb(bookIdentity);
            // The client is closed before any local database work starts.
            client.AutoClose();

            var biz = new BookBiz();
            // SetDb must report false before the import, while the fresh folder holds no file for
            // this book.
            Assert.False(biz.SetDb(bookIdentity));
            biz.UpdateBookDb(bookDb);
            return biz;
        }

        [SqliteFact]
        public void BookDb_ImportedFromStandIn_ReadsBackUnitsWordsImageAndTrialWords()
        {
            BookBiz biz = SignInAndDownload("test", "BOOK-0001");
            // A second import over the file the first one made; everything read below must hold
            // after it.
            biz.UpdateBookDb(_fixture.Store.Load().Book("BOOK-0001").BookDb);

            UnitEx unit = biz.GetUnits("BOOK-0001", false, false).Single();
            // One object array checks all five fields at once; ids and counts come back as long.
            Assert.Equal(new object[] { 1L, "Unit 1", "BOOK-0001-U01", 2L, false }, new object[] { unit.UnitId, unit.UnitName, unit.UnitIdentity, unit.WordCount, unit.IsAddColEnabled });
            // The last argument alone turns the add column on.
            Assert.True(biz.GetUnits("BOOK-0001", false, true).Single().IsAddColEnabled);
            Assert.Equal(new[] { "apple", "banana" }, biz.GetUnitWords(unit.UnitId).Select(w => w.WordName));
            Assert.Equal(new[] { "apple", "banana" }, biz.GetUnitWordsForUi((int)unit.UnitId).Select(w => w.WordName));
            // Name, a space, the word count and "U": "Unit 1" with 2 words gives "Unit 1 2U".
            Assert.Equal("Unit 1 2U", biz.GetUnitInfo(1));
            Assert.Equal(Convert.FromBase64String("iVBORw0KGgpjb3Zlcg=="), biz.GetBookImageBytes());
            Assert.Equal(new[] { "apple", "banana" }, biz.GetFreeTrySeeWords().Select(w => w.WordName));
            // Trial words are not a bought full-version book: flash stays closed.
            Assert.False(biz.CheckFlashCanAccess("apple"));
            Assert.True(biz.CheckWordExistBookByWordNameAndBookIdentity("banana", "BOOK-0001"));
            Assert.False(biz.CheckWordExistBookByWordNameAndBookIdentity("cat", "BOOK-0001"));
            // A word of this book is not found under another book identity.
            Assert.False(biz.CheckWordExistBookByWordNameAndBookIdentity("cat", "BOOK-0002"));
        }

        [SqliteFact]
        public void BookPurchases_AnswerUnpaid_AndTrialLimitsStay()
        {
            BookBiz biz = SignInAndDownload("demo", "BOOK-0001");

            Assert.Equal(20m, biz.BookPriceInfos().Single(p => p.BookIdentity == "BOOK-0001").Price);
            // Every purchase path answers Result false, whatever amounts are passed.
            Assert.False(biz.BuyBookUseBalance("BOOK-0001").Result);
            Assert.False(biz.BuyBookUseIntegrated("BOOK-0001", 10m, 100m).Result);
            Assert.False(biz.BuyBookBaseVersionUseIntegrated("BOOK-0001", 5m, 50m).Result);
            Assert.False(biz.BuyBookBaseVersionUseMemoryCoin("BOOK-0001").Result);

            // demo has no taste, bought or free book: nothing of BOOK-0001 opens
            Assert.Empty(biz.GetFreeTrySeeWords());
            Assert.False(biz.CheckFlashCanAccess("apple"));
        }

        [SqliteFact]
        public void PlanOfAUnit_MarksTheUnitAndLeadsToItsBook()
        {
            BookBiz biz = SignInAndDownload("test", "BOOK-0001");
            AppConfig config = AppConfigManager.Instance.AppConfig;
            string history = string.Format(config.UserHistoryDataFilePathTemplate, "test");
            // The schema must exist before the context opens the file, which is named after the
            // signed-in user.
            DbSchemaHelper.EnsureDbFile(typeof(UserHistoryModel), history);
            using (var db = new UserHistoryModel(biz.GetSQLiteEntityConnectionString(typeof(UserHistoryModel).FullName, history, null)))
            {
                db.Add(new Plan { PlanIdentity = "p1", BookIdentity = "BOOK-0001", UnitId = 1 });
                db.SaveChanges();
            }

            // The book's name is read from the dictionary's Book table, not from the book file.
            DbSchemaHelper.EnsureDbFile(typeof(DictionaryModel), config.DictionaryDataFilePath);
            using (var db = new DictionaryModel(biz.GetSQLiteEntityConnectionString(typeof(DictionaryModel).FullName, config.DictionaryDataFilePath, null)))
            {
                db.Add(new KingOfWordMemory.Domain.Dictionary.Book { BookIdentity = "BOOK-0001", Name = "Primary English 1" });
                db.SaveChanges();
            }

            // With the second argument true, units already in a plan are marked and lose their add
            // column.
            UnitEx unit = biz.GetUnits("BOOK-0001", true, false).Single();
            Assert.True(unit.IsAlreadyAddToPlan);
            Assert.False(unit.IsAddColEnabled);
            Assert.Equal("Primary English 1", biz.GetBookInfoByPlanIdentity("p1"));
            Assert.True(biz.CheckWordExistBookByWordNameAndPlanIdentity("apple", "p1"));
            // An unknown plan gives false rather than throwing.
            Assert.False(biz.CheckWordExistBookByWordNameAndPlanIdentity("apple", "p2"));
        }
    }
}
