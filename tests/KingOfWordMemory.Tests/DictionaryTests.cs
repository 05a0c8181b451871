using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.Dictionary;
using KingOfWordMemory.Common;
using KingOfWordMemory.Core;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Core;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.UserHistory;
using Xunit;
using DictionaryBook = KingOfWordMemory.Domain.Dictionary.Book;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// DictionaryBiz (B9-B11) over a dictionary file made here, signed in as the stand-in's user "test".
    /// </summary>
    [Collection(LoginServiceCollection.Name)]
    public class DictionaryTests : IDisposable
    {
        private readonly LoginServiceFixture _fixture;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "DictionaryTests-" + Guid.NewGuid());
        private readonly DictionaryBiz _biz;

        public DictionaryTests(LoginServiceFixture fixture)
        {
            _fixture = fixture;
            _fixture.PointClientAtStandIn();
            // User id 1 is the signed-in user "test" of the fixture's store.
            AppConfigManager.Instance.UserId = 1;

            AppConfig config = AppConfigManager.Instance.AppConfig;
            config.RootFolderPath = _folder;
            config.DictionaryDataFilePath = Path.Combine(_folder, "Dictionary.db");
            config.AudioFolderPathTemplate = Path.Combine(_folder, "Audio", "{0}");
            config.CustomAudioFolderPathTemplate = Path.Combine(_folder, "CustomAudio", "{0}");
            config.UserHistoryFolderPath = Path.Combine(_folder, "UserHistory");
            config.UserHistoryDataFilePathTemplate = Path.Combine(_folder, "UserHistory", "{0}.db");

            // The schema is made first; the data goes in through a hand-built entity connection
            // without a password.
            DbSchemaHelper.EnsureDbFile(typeof(DictionaryModel), config.DictionaryDataFilePath);
            var builder = new EntityConnectionStringBuilder
            {
                Metadata = "res://KingOfWordMemory.Domain/KingOfWordMemory.Domain.Dictionary.DictionaryModel.csdl|res://KingOfWordMemory.Domain/KingOfWordMemory.Domain.Dictionary.DictionaryModel.ssdl|res://KingOfWordMemory.Domain/KingOfWordMemory.Domain.Dictionary.DictionaryModel.msl",
                Provider = SQLiteDbConfiguration.ProviderInvariantName,
                ProviderConnectionString = "Data Source=" + config.DictionaryDataFilePath
            };
            using (var db = new DictionaryModel(builder.ConnectionString))
            {
                db.Add(new Category { CategoryIdentity = "c1", Name = "Primary", OrderNumber = 1 });
                db.Add(new Category { CategoryIdentity = "c2", Name = "Junior", OrderNumber = 2 });
                // 120 characters, so the summary cuts at 100 and adds "....".
                db.Add(new DictionaryBook { BookIdentity = "b1", Name = "Book 1", GradeIndentity = "g1", BookInfo = new string('x', 120) });
                db.Add(new DictionaryBook { BookIdentity = "b2", Name = "Book 2", GradeIndentity = "g2", BookInfo = "short" });
                // Level 5 is above the user's 1, so GetBooks leaves b3 out.
                db.Add(new DictionaryBook { BookIdentity = "b3", Name = "Book 3", BookLevel = 5 });
                db.Add(new DictionaryBook { BookIdentity = "b4", Name = "Book 4", IsDelete = 1 });
                db.Add(new BookCategoryXref { BookCategoryXrefId = 1, BookIdentity = "b1", CategoryIdentity = "c1" });
                db.Add(new BookCategoryXref { BookCategoryXrefId = 2, BookIdentity = "b2", CategoryIdentity = "c1" });
                db.Add(new BookCategoryXref { BookCategoryXrefId = 3, BookIdentity = "b3", CategoryIdentity = "c2" });
                db.Add(new BookSupportOrganization { BookSupportOrganizationId = 1, BookIdentity = "b2", Name = "SchoolA" });
                // "[!1!]" in History becomes a newline; the English sentence splits at spaces and
                // the part after the full-width semicolon stays whole.
                db.Add(new Word { WordId = 1, WordName = "apple", Translation = "n. 苹果", AudioAddress = "apple.mp3", History = "from Old English[!1!]æppel", SampleSentences = "I like apples；苹果很甜" });
                db.Add(new Word { WordId = 2, WordName = "banana", Translation = "n. 香蕉" });
                db.Add(new Word { WordId = 3, WordName = "cat", Translation = "n. 猫", SampleSentences = "a cat" });
                db.SaveChanges();
            }

            // GlobalContext's biz is shared across tests; RefreshDb points it at this test's
            // files.
            _biz = GlobalContext.DictionaryBiz;
            _biz.RefreshDb();
        }

        public void Dispose()
        {
            _biz.RefreshDb();
            if (Directory.Exists(_folder))
            {
                Directory.Delete(_folder, true);
            }
        }

        [SqliteFact]
        public void Catalogue_GroupsCategoriesAndFiltersBooks()
        {
            // Category counts still include b3, which GetBooks drops by level.
            Assert.Equal(new[] { "Primary:2", "Junior:1" }, _biz.GetCategorys().Select(c => c.Name + ":" + c.Items.Count));
            Assert.Equal("b2", _biz.GetCategorys(new List<string> { "b2" }).Single().Items.Single().BookIdentity);

            // b3 needs level 5 (the user has 1), b4 is deleted.
            Assert.Equal(new[] { "b1", "b2" }, _biz.GetBooks().Select(b => b.BookIdentity));
            // Filters combine: c1 and g1 leave only b1.
            Assert.Equal(new[] { "b1" }, _biz.GetBooks(new BookQueryParameter { CategoryIdentity = "c1", GradeIdentity = "g1" }).Select(b => b.BookIdentity));
            Assert.Equal(new[] { "b2" }, _biz.GetBooks(new BookQueryParameter { OrganizationIdentity = "SchoolA" }).Select(b => b.BookIdentity));
            // c2 holds only b3, which the level rule removes.
            Assert.Empty(_biz.GetBooks(new BookQueryParameter { CategoryIdentity = "c2" }));

            Assert.Equal(new string('x', 100) + "....", _biz.GetBookInfoSummary("b1"));
            Assert.Equal("short", _biz.GetBookInfoSummary("b2"));
            // Free-use books come from the user's record on the server; BOOK-0002 is not in this
            // dictionary.
            Assert.Equal("BOOK-0002", _biz.UserFreeUseBooks().Single().BookIdentity);
        }

        [SqliteFact]
        public void Category_IsOneEntryThoughItHoldsSeveralBooks()
        {
            Assert.Equal(new[] { "c1", "c2" }, _biz.GetCategorysForDdl().Select(c => c.CategoryIdentity));
            Assert.Equal("Primary", _biz.GetCategory("c1").Name);
        }

        [SqliteFact]
        public void EmptyColumns_GiveEmptyTexts()
        {
            // b3 has no description, banana no sentences, apple no picture.
            Assert.Equal("", _biz.GetBookInfoSummary("b3"));
            Assert.Equal(new[] { "n. 香蕉" }, _biz.GetWordExamples("banana").Select(e => e.Context));
            // Called before the custom path; it is only required not to throw.
            _biz.GetAudioPath("apple");
            Assert.StartsWith(UserSettings.CustomBasePicPath, _biz.GetCustomAudioPath("apple"));
        }

        [SqliteFact]
        public void BoughtBooks_FollowTheUsersRecord()
        {
            Assert.Empty(_biz.GetUserBoughtBooks());
            // The store is shared by the whole collection, so the finally block removes the bought
            // book even when an assertion fails.
            try
            {
                _fixture.Store.Change(d => d.User(1).Info.UserBoughtBooks.Add(new UserBoughtBook { BookIdentity = "b2" }));
                // The client keeps its own copy of the user info; without this refresh the change
                // is not seen.
                AppConfigManager.Instance.RefreshUserInfo();

                Assert.Equal("Book 2", _biz.GetUserBoughtBooks().Single().Name);
                // In GetBooks order b1, b2, only b2 is marked bought.
                Assert.Equal(new[] { false, true }, _biz.GetBooks().Select(b => b.IsBuy));
            }
            finally
            {
                _fixture.Store.Change(d => d.User(1).Info.UserBoughtBooks.Clear());
            }
        }

        [SqliteFact]
        public void Word_CarriesItsTextExamplesAndPrice()
        {
            Word word = _biz.GetWord("apple");
            Assert.Equal("from Old English\næppel", word.History);
            Assert.Equal(1m, _biz.GetWordPrice("apple").MemoryCoinPrice);

            Assert.Equal(new[] { "n. 苹果", "I", "like", "apples", "苹果很甜" }, _biz.GetWordExamples("apple").Select(e => e.Context));
            Assert.Equal(new[] { "@[1]@", "n. 苹果" }, _biz.GetGetWordResultItems("apple").Select(r => r.Value));

            // Words missing from the dictionary keep their place; pear gets the placeholder tip.
            var words = _biz.GetWordObservableCollection(new[] { "cat", "pear", "apple" });
            Assert.Equal(new[] { "cat", "pear", "apple" }, words.Select(w => w.WordName));
            Assert.Equal("*无译文*", words[1].Tip);
        }

        [SqliteFact]
        public void Examples_StayHiddenBeforeTheCaptchaWhileTheServiceRuns()
        {
            try
            {
                UserSettings.InfoSettings.IsHiddenSampleBeforeCaptchaPass = true;
                // Expiring today still counts as a running service, so the examples are hidden.
                _fixture.Store.Change(d =>
                {
                    d.User(1).Info.UserBoughtWords.Add(new UserBoughtWord { WordName = "cat", PassFlag = UserBoughtWord.PassFlagCaptcha });
                    d.User(1).Info.ServiceExpirationTime = DateTime.Today;
                });
                AppConfigManager.Instance.RefreshUserInfo();
                Assert.Empty(_biz.GetWordExamples("cat"));

                // Expired yesterday: the service has ended and the examples show.
                _fixture.Store.Change(d => d.User(1).Info.ServiceExpirationTime = DateTime.Today.AddDays(-1));
                AppConfigManager.Instance.RefreshUserInfo();
                Assert.Equal(new[] { "n. 猫", "a", "cat" }, _biz.GetWordExamples("cat").Select(e => e.Context));
            }
            finally
            {
                // UserSettings is process-wide and must be reset for later tests.
                UserSettings.InfoSettings.IsHiddenSampleBeforeCaptchaPass = false;
                _fixture.Store.Change(d =>
                {
                    d.User(1).Info.UserBoughtWords.Clear();
                    d.User(1).Info.ServiceExpirationTime = null;
                });
            }
        }

        [SqliteFact]
        public void UnknownWord_ThrowsWithTranslationOptions()
        {
            // Options for an unknown word are drawn from the dictionary's words.
            List<string> options = _biz.GenerateWordTranslationOptions("pear").Select(o => o.Text).ToList();
            // All three words of the dictionary, wherever the options start.
            Assert.Equal(new HashSet<string> { "apple", "banana", "cat" }, new HashSet<string>(options));
            // The largest memory-log id moves the options on by one word.
            string file = AppConfigManager.Instance.AppConfig.DictionaryDataFilePath;
            using (var db = new DictionaryModel(_biz.GetSQLiteEntityConnectionString(typeof(DictionaryModel).FullName, file, null)))
            {
                // With one memory log the options start one word later but still hold all three.
                db.MemoryLogs.Add(new MemoryLog { MemoryLogId = 1, WordKeyGuid = "k1" });
                db.SaveChanges();
            }

            List<string> moved = _biz.GenerateWordTranslationOptions("pear").Select(o => o.Text).ToList();
            Assert.Equal(new object[] { false, 3 }, new object[] { moved.SequenceEqual(options), moved.Count });

            // Lookup is exact: "Apple" is not "apple".
            var error = Assert.Throws<MQuestException>(() => _biz.GetWord("Apple"));
            Assert.Equal("没有找到此单词", error.Message);
            // The exception carries the same options GenerateWordTranslationOptions gives for that
            // word.
            Assert.Equal(_biz.GenerateWordTranslationOptions("Apple").Select(o => o.Text), error.Items);
            Assert.Throws<MQuestException>(() => _biz.GetWord("pear"));
        }

        [SqliteFact]
        public void BuyingAWord_AnswersUnpaid()
        {
            // Purchases are answered as unpaid, and Info says so.
            BuyWordResult result = _biz.BuyWordUseMemoryCoin("apple");
            Assert.False(result.Result);
            Assert.Contains("unpaid", result.Info);

            // An unknown word also gives false instead of throwing.
            Assert.False(_biz.BuyWordUseMemoryCoin("pear").Result);
            Assert.False(_biz.CheckFlashCanAccess("apple"));
        }

        [SqliteFact]
        public void AudioPath_IsFetchedFromTheStandInOnce()
        {
            string path = _biz.GetAudioPath("apple");
            Assert.Equal(Convert.FromBase64String("SUQzAwAAAAAAAGFwcGxl"), File.ReadAllBytes(path));

            // The download is kept: the next call returns it without asking the server.
            string kept = _biz.GetAudioPath("apple");
            // The audio template's "{0}" takes the word's AudioAddress: apple.mp3 gives
            // <folder>/Audio/apple.mp3.
            Assert.Equal(Path.Combine(_folder, "Audio", "apple.mp3"), kept);
            Assert.True(File.Exists(kept));
        }

        [SqliteFact]
        public void RecentlyUsedWords_ComeNewestFirstFromTheUsersHistory()
        {
            // The history file is named after the signed-in user.
            string file = string.Format(AppConfigManager.Instance.AppConfig.UserHistoryDataFilePathTemplate, AppConfigManager.Instance.UserInfo.Username);
            DbSchemaHelper.EnsureDbFile(typeof(UserHistoryModel), file);
            using (var db = new UserHistoryModel(_biz.GetSQLiteEntityConnectionString(typeof(UserHistoryModel).FullName, file, null)))
            {
                db.Add(new Plan { PlanIdentity = "p1" });
                string[] names = { "cat", "apple", "pear" };
                for (int i = 0; i < names.Length; i++)
                {
                    db.Add(new WordBase { WordBaseIdentity = "w" + i, WordName = names[i] });
                    // Add times rise a minute per word, so pear is newest; pear is not in the
                    // dictionary and drops out, leaving apple then cat.
                    db.Add(new PlanWordBaseXref { PlanWordBaseXrefIdentity = "x" + i, PlanIdentity = "p1", WordBaseIdentity = "w" + i, AddTime = DateTime.Today.AddMinutes(i) });
                }

                db.SaveChanges();
            }

            // pear is not in the dictionary.
            Assert.Equal(new[] { "apple", "cat" }, _biz.GetRecentlyUsedWords().Select(w => w.WordName));
        }
    }
}
