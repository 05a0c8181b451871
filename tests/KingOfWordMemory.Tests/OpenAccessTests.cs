extern alias OpenAccess;

using System;
using System.Linq;
using Telerik.OpenAccess;
using Xunit;
using Book = OpenAccess::KingOfWordMemory.Domain.Book;
using Dictionary = OpenAccess::KingOfWordMemory.Domain.Dictionary;
using UserHistory = OpenAccess::KingOfWordMemory.Domain.UserHistory;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// M2: the OpenAccess contexts (Domain.Book, Domain.Dictionary, Domain.UserHistory) over the in-memory stand-in. Each context gets its
    /// own connection string, so each test has its own database.
    /// </summary>
    public class OpenAccessTests
    {
        /// <summary>
        /// A new GUID gives each test its own in-memory database, while models opened with the same
        /// string see the same data, as the readers below rely on.
        /// </summary>
        private static string NewConnection()
        {
            return "memory:" + Guid.NewGuid();
        }

        /// <summary>
        /// The key pairs the entity's full type name with its key value, e.g. ("…Book.UnitWord",
        /// 2).
        /// </summary>
        private static ObjectKey Key<T>(object value)
        {
            return new ObjectKey(typeof(T).FullName, value);
        }

        [Fact]
        public void BookModel_AddsQueriesFindsDeletesAndSaves()
        {
            string connection = NewConnection();
            Book.IBookModelUnitOfWork model = new Book.BookModel(connection);
            model.Add(new Book.UnitWord { UnitWordId = 1, UnitId = 7, WordName = "apple", OrderNumber = 1 });
            model.Add(new Book.UnitWord { UnitWordId = 2, UnitId = 7, WordName = "pear", OrderNumber = 2 });
            model.Add(new Book.Image { ImageId = 3, FullName = "apple.png", Content = new byte[] { 1, 2 } });
            model.Add(new KingOfWordMemory.Domain.Book.Unit { UnitId = 7, Name = "Unit 1" });
            model.SaveChanges();

            // A separate model on the same connection sees only what SaveChanges wrote.
            Book.IBookModelUnitOfWork reader = new Book.BookModel(connection);
            Assert.Equal(new[] { "apple", "pear" }, reader.UnitWords.Where(w => w.UnitId == 7).OrderBy(w => w.OrderNumber).Select(w => w.WordName).ToArray());
            Assert.Equal(new byte[] { 1, 2 }, reader.Images.Single().Content);
            Assert.Equal("Unit 1", reader.Units.Single().Name);
            // Looks up by primary key rather than by query.
            Book.UnitWord pear = reader.GetObjectByKey<Book.UnitWord>(Key<Book.UnitWord>(2));
            Assert.Equal("pear", pear.WordName);
            reader.Delete(pear);
            reader.SaveChanges();

            // A third model must see the delete, so the reader's SaveChanges reached the shared
            // store.
            Assert.Equal("apple", new Book.BookModel(connection).UnitWords.Single().WordName);
        }

        [Fact]
        public void DictionaryModel_AddsQueriesFindsDeletesAndSaves()
        {
            string connection = NewConnection();
            Dictionary.IDictionaryModelUnitOfWork model = new Dictionary.DictionaryModel(connection);
            model.Add(new Dictionary.Word { WordId = 1, WordName = "hot" });
            model.Add(new Dictionary.AntonyWord { AntonyWordId = 1, WordName = "hot", AntonymWordName = "cold" });
            model.Add(new Dictionary.Publisher { PublisherIdentity = "p1", Name = "People's Press" });
            model.Add(new KingOfWordMemory.Domain.Dictionary.Grade { GradeIdentity = "g1", GradeName = "Grade 1" });
            model.SaveChanges();

            Dictionary.IDictionaryModelUnitOfWork reader = new Dictionary.DictionaryModel(connection);
            Assert.Equal("cold", reader.AntonyWords.Single(a => a.WordName == "hot").AntonymWordName);
            Assert.Equal("hot", reader.Words.Single().WordName);
            Assert.Equal("Grade 1", reader.Grades.Single().GradeName);
            // The Publisher key is a string, so the ObjectKey carries "p1" and not a number.
            Dictionary.Publisher publisher = reader.GetObjectByKey<Dictionary.Publisher>(Key<Dictionary.Publisher>("p1"));
            Assert.Equal("People's Press", publisher.Name);
            reader.Delete(publisher);
            reader.SaveChanges();

            Assert.Empty(new Dictionary.DictionaryModel(connection).Publishers);
        }

        [Fact]
        public void UserHistoryModel_AddsQueriesFindsDeletesAndSaves()
        {
            string connection = NewConnection();
            UserHistory.IUserHistoryModelUnitOfWork model = new UserHistory.UserHistoryModel(connection);
            model.Add(new UserHistory.Plan { PlanIdentity = "plan1", PlanName = "Daily" });
            model.Add(new UserHistory.PlanWordBaseXref { PlanWordBaseXrefIdentity = "x1", PlanIdentity = "plan1", WordBaseIdentity = "w1" });
            // Only x2 is learned, so Single below finds exactly one.
            model.Add(new UserHistory.PlanWordBaseXref { PlanWordBaseXrefIdentity = "x2", PlanIdentity = "plan1", WordBaseIdentity = "w2", IsLearned = true });
            model.Add(new KingOfWordMemory.Domain.UserHistory.WordBase { WordBaseIdentity = "w1", WordName = "apple" });
            model.SaveChanges();

            UserHistory.IUserHistoryModelUnitOfWork reader = new UserHistory.UserHistoryModel(connection);
            Assert.Equal("w2", reader.PlanWordBaseXrefs.Single(x => x.IsLearned).WordBaseIdentity);
            Assert.Equal("Daily", reader.Plans.Single().PlanName);
            Assert.Equal("apple", reader.WordBases.Single().WordName);
            UserHistory.PlanWordBaseXref first = reader.GetObjectByKey<UserHistory.PlanWordBaseXref>(Key<UserHistory.PlanWordBaseXref>("x1"));
            Assert.Equal("w1", first.WordBaseIdentity);
            reader.Delete(first);
            reader.SaveChanges();

            // Only x2 may remain after the delete.
            Assert.Equal("x2", new UserHistory.UserHistoryModel(connection).PlanWordBaseXrefs.Single().PlanWordBaseXrefIdentity);
        }

        [Fact]
        public void EnhancedObject_ChangeIsSavedAndClearChangesRestoresSavedState()
        {
            string connection = NewConnection();
            var model = new Book.BookModel(connection);
            model.Add(new Book.UnitWord { UnitWordId = 1, WordName = "apple" });
            model.SaveChanges();

            // The loaded object is tracked, so setting its property is enough for SaveChanges to
            // write it.
            Book.UnitWord word = model.UnitWords.Single();
            word.WordName = "apples";
            model.SaveChanges();
            Assert.Equal("apples", new Book.BookModel(connection).UnitWords.Single().WordName);

            word.WordName = "grape";
            model.Add(new Book.UnitWord { UnitWordId = 2, WordName = "pear" });
            // ClearChanges drops both the pending add and the unsaved edit, and it puts the
            // tracked object back to its saved value.
            model.ClearChanges();
            // Nothing is left to save, so the store keeps a single "apples" row and no pear.
            model.SaveChanges();
            Assert.Equal("apples", word.WordName);
            Assert.Equal("apples", new Book.BookModel(connection).UnitWords.Single().WordName);
        }
    }
}
