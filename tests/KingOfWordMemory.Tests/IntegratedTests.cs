using System.IO;
using System.Linq;
using System.Reflection;
using KingOfWordMemory.Business;
using KingOfWordMemory.Business.IntegratedClient;
using KingOfWordMemory.Domain.Entity;
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;
using Xunit;
using IuhBookBiz = KingOfWordMemory.Business.UserHistory.BookBiz;

namespace KingOfWordMemory.Tests
{
    /// <summary>
    /// B21: the integrated custom books (one SQLite file a user, its path from the stand-in's
    /// AppConfig) and the integrated service, reached through the address AppConfig gives.
    /// </summary>
    [Collection(LoginServiceCollection.Name)]
    public class IntegratedTests
    {
        private readonly IuhBookBiz _bookBiz;

        public IntegratedTests(LoginServiceFixture fixture)
        {
            // {0} becomes the database name passed to SetDb, giving one file per name under the
            // fixture's data folder.
            string template = Path.Combine(fixture.DataFolder, "IntegratedUserHistory", "{0}.db");
            // Kept so the shared store gets its own template back, whatever happens below.
            string original = fixture.Store.Load().AppConfig.IntegratedUserHistoryDataFilePathTemplate;
            try
            {
                fixture.Store.Change(d => d.AppConfig.IntegratedUserHistoryDataFilePathTemplate = template);
                fixture.PointClientAtStandIn();
                // Clears the static _Instance so the manager is built again from the changed
                // config rather than reused from an earlier test.
                typeof(AppIntegratedConfigManager).GetField("_Instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

                _bookBiz = new BizContext().IuhBC.BookBiz;
                // "N" gives 32 hex digits without hyphens, so every test gets a new, empty
                // database; the book counts asserted below depend on that.
                _bookBiz.SetDb("test" + System.Guid.NewGuid().ToString("N"));
            }
            finally
            {
                // The client has taken the template (SetDb); the shared data gets its own back.
                fixture.Store.Change(d => d.AppConfig.IntegratedUserHistoryDataFilePathTemplate = original);
            }
        }

        [SqliteFact]
        public void BookBiz_AddsBookUnitAndQuestionsReadsThemBackAndDeletesTheUnit()
        {
            _bookBiz.AddBook(new Book { Name = "My English", ItgGradeName = "七年级", Volume = "上册", Subject = "3" });
            string bookIdentity = _bookBiz.GetBooks(new BookQueryParameter()).Single().BookIdentity;
            _bookBiz.AddUnit(bookIdentity, "Unit 1");
            string unitIdentity = _bookBiz.GetUnits(bookIdentity).Single().UnitIdentity;
            _bookBiz.AddQuestion(new Question { UnitIdentity = unitIdentity, Title = "apple", Answer = "苹果" });
            _bookBiz.AddQuestion(new Question { UnitIdentity = unitIdentity, Title = "pear", Answer = "梨" });

            Assert.True(_bookBiz.HasBook());
            UnitEx unit = _bookBiz.GetUnits(bookIdentity).Single();
            Assert.Equal(2, unit.QuestionCount);
            Assert.False(unit.IsAlreadyAddToPlan);
            // Grade, book name, volume and unit name are joined with spaces.
            Assert.Equal("七年级 My English 上册 Unit 1", _bookBiz.GetUnitInfo(unitIdentity));
            // Sorted because the order of the returned questions is not fixed.
            Assert.Equal(new[] { "apple", "pear" }, _bookBiz.GetQuestionsByUnitIdentity(unitIdentity).Select(q => q.Title).OrderBy(t => t));

            // Deleting the unit removes its questions but keeps the book.
            _bookBiz.DeleteUnitByUnitIdentity(unitIdentity);
            Assert.Empty(_bookBiz.GetUnits(bookIdentity));
            Assert.Empty(_bookBiz.GetQuestionsByUnitIdentity(unitIdentity));
            Assert.Equal("My English", _bookBiz.GetBook(bookIdentity).Name);
        }

        [SqliteFact]
        public void BookBiz_FiltersBooksByNameUnitNameAndGradeAndDeletesABookWithItsUnits()
        {
            _bookBiz.AddBook(new Book { Name = "English A", ItgGradeName = "七年级" });
            _bookBiz.AddBook(new Book { Name = "English B", ItgGradeName = "八年级" });
            _bookBiz.AddBook(new Book { Name = "Chinese", ItgGradeName = "八年级" });

            // "English" matches both English books, and the grade narrows the result to English B.
            BookEx book = _bookBiz.GetBooks(new BookQueryParameter { Name = "English", BookGrade = "八年级" }).Single();
            Assert.Equal("English B", book.Name);
            _bookBiz.AddUnit(book.BookIdentity, "Unit 1");
            // The Name filter also matches unit names, so "Unit 1" finds the book that holds it.
            Assert.Equal("English B", _bookBiz.GetBooks(new BookQueryParameter { Name = "Unit 1" }).Single().Name);
            _bookBiz.DeleteBookByBookIdentity(book.BookIdentity);

            // Only the deleted book goes; its units go with it, as the next check shows.
            Assert.Equal(new[] { "Chinese", "English A" }, _bookBiz.GetBooks(new BookQueryParameter()).Select(b => b.Name).OrderBy(n => n));
            Assert.Empty(_bookBiz.GetUnits(book.BookIdentity));
        }

        [SqliteFact]
        public void BookBiz_GradesComeFromTheIntegratedServiceInTheirOrder()
        {
            // Order matters: the grades come back in the order the service gives them.
            Assert.Equal(new[] { "七年级", "八年级" }, _bookBiz.Grades().Select(g => g.Name));
        }
    }
}
