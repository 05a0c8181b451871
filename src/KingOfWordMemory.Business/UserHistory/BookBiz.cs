/*
 * Keeps books, units and questions in the integrated user-history store reached through IUhDb,
 * each identified by a string identity. Books own units through BookIdentity, and units own
 * questions through UnitIdentity. Deleting a book deletes each of its units, and each unit's
 * questions go before the unit itself; the book row is removed last. Listings map stored rows into
 * BookEx, UnitEx or QuestionEx with the property-name mapper, and each UnitEx then gets its plan
 * membership and question count from separate queries. Every add or delete calls Save at once, so
 * each one is saved on its own. Grade names come from the integrated service, not from the store.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Integrated.Entity;
using KingOfWordMemory.Res;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// the book biz
    /// </summary>
    public class BookBiz : IntegratedUserHistoryBizBase
    {
        /// <summary>
        /// Books, units and questions below all work on the history set by SetDb.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddBook(KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Book book)
        {
            // A caller-supplied identity is kept; only a null or empty one is replaced by a new
            // GUID string.
            if (string.IsNullOrEmpty(book.BookIdentity))
            {
                book.BookIdentity = Guid.NewGuid().ToString();
            }

            IUhDb.Add(book);
            Save();
        }

        /// <summary>
        /// The query parameter filters which books come back as BookEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<KingOfWordMemory.Domain.Entity.BookEx> GetBooks(KingOfWordMemory.Domain.Entity.BookQueryParameter bookQueryParameter)
        {
            // Filters are stacked onto the query and run once at ToList, so a parameter with both
            // fields empty lists every book.
            IQueryable<KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Book> books = IUhDb.Books;

            if (!string.IsNullOrEmpty(bookQueryParameter.Name))
            {
                // A book matches if the text appears in its own name or in the name of any of its
                // units, so searching for a unit name also finds that unit's book.
                books = books.Where(p => p.Name.Contains(bookQueryParameter.Name)
                    || IUhDb.Units.Any(u => u.BookIdentity == p.BookIdentity && u.UnitName.Contains(bookQueryParameter.Name)));
            }

            if (!string.IsNullOrEmpty(bookQueryParameter.BookGrade))
            {
                // The grade must be equal, unlike the substring match on the name; when both
                // filters are given, both must hold.
                books = books.Where(p => p.ItgGradeName == bookQueryParameter.BookGrade);
            }

            // ToList loads the rows first, so the reflection-based mapping runs in memory on the
            // loaded objects.
            return books.ToList().Select(p => DomainMapper.Mapper.Map<KingOfWordMemory.Domain.Entity.BookEx>(p)).ToList();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasBook() { return IUhDb.Books.Any(); }

        /// <summary>
        /// Books are found by their identity string, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteBookByBookIdentity(string bookIdentity)
        {
            // The unit identities are copied into a list first, because each
            // DeleteUnitByUnitIdentity call changes and saves the store while this loop runs.
            foreach (string unitIdentity in IUhDb.Units.Where(p => p.BookIdentity == bookIdentity).Select(p => p.UnitIdentity).ToList())
            {
                DeleteUnitByUnitIdentity(unitIdentity);
            }

            // Each unit deletion has already saved on its own, so the book row is removed here in
            // a separate, final save.
            IUhDb.Delete(IUhDb.Books.Where(p => p.BookIdentity == bookIdentity));
            Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Book GetBook(string bookIdentity)
        {
            // Gives null when no book has this identity.
            return IUhDb.Books.FirstOrDefault(p => p.BookIdentity == bookIdentity);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<Grade> Grades()
        {
            // 年级来自整合服务，按其顺序号排列
            BookBasicInfoResult result = BC.ServiceBC.ServiceBiz.GetBookBasicInfoResult();
            // Sorting by OrderNumber sets the order in which grades are listed, and only the grade
            // name is kept; grades numbered 2 and 1 come back with grade 1 first.
            return result.ItgGrades.OrderBy(p => p.OrderNumber).Select(p => new Grade { Name = p.GradeName }).ToList();
        }

        /// <summary>
        /// Units come back as UnitEx, which holds more than the stored Unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<KingOfWordMemory.Domain.Entity.UnitEx> GetUnits(string bookIdentitiy)
        {
            // Rows are loaded before mapping, and FillUnit then runs two more queries for each
            // unit, one against Plans and one against Questions.
            List<KingOfWordMemory.Domain.Entity.UnitEx> units = IUhDb.Units.Where(p => p.BookIdentity == bookIdentitiy).ToList()
                .Select(p => DomainMapper.Mapper.Map<KingOfWordMemory.Domain.Entity.UnitEx>(p)).ToList();
            units.ForEach(FillUnit);
            return units;
        }

        /// <summary>
        /// This is private, so only this class checks whether a unit is already in a plan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool GetIsAlreadyAddToPlan(string unitIdentity) { return IUhDb.Plans.Any(p => p.UnitIdentity == unitIdentity); }

        /// <summary>
        /// The count is an int per unit and is read only inside this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetUnitQuestionCount(string unitIdentity) { return IUhDb.Questions.Count(p => p.UnitIdentity == unitIdentity); }

        /// <summary>
        /// A unit is added under an existing book, found by the book's identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddUnit(string bookIdentity, string unitName)
        {
            // The unit takes its BookIdentity from the loaded book, so it is tied to a stored book
            // row.
            KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Book book = GetBook(bookIdentity);
            // Every new unit gets a fresh GUID identity; nothing here stops two units in a book
            // from having the same name.
            IUhDb.Add(new KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Unit
            {
                UnitIdentity = Guid.NewGuid().ToString(),
                UnitName = unitName,
                BookIdentity = book.BookIdentity
            });
            Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Unit GetUnitByUnitIdentity(string unitIdentity) { return GetUnit(unitIdentity); }

        /// <summary>
        /// This returns a string that describes the unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUnitInfo(string unitIdentitiy)
        {
            KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Unit unit = GetUnit(unitIdentitiy);
            // The parts are joined with single spaces: grade Grade 3, name English, volume Vol 1
            // and unit Unit 2 give "Grade 3 English Vol 1 Unit 2".
            return string.Format("{0} {1}", GetBookInfo(unit.BookIdentity), unit.UnitName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetBookInfo(string bookIdentitiy)
        {
            KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Book book = GetBook(bookIdentitiy);
            return string.Format("{0} {1} {2}", book.ItgGradeName, book.Name, book.Volume);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteUnitByUnitIdentity(string unitIdentity)
        {
            // Questions are deleted before their unit so that none is left pointing at a removed
            // unit; both deletions share the one Save below.
            IUhDb.Delete(IUhDb.Questions.Where(p => p.UnitIdentity == unitIdentity));
            IUhDb.Delete(IUhDb.Units.Where(p => p.UnitIdentity == unitIdentity));
            Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<QuestionEx> GetQuestionsByUnitIdentity(string unitIdentity)
        {
            // Each QuestionEx is a new object built by the mapper, so setting its properties
            // leaves the stored row unchanged.
            return IUhDb.Questions.Where(p => p.UnitIdentity == unitIdentity).ToList().Select(p => DomainMapper.Mapper.Map<QuestionEx>(p)).ToList();
        }

        /// <summary>
        /// This is private and fills in the derived fields of a UnitEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillUnit(KingOfWordMemory.Domain.Entity.UnitEx unit)
        {
            // A unit counts as planned when any plan row carries its identity.
            unit.IsAlreadyAddToPlan = GetIsAlreadyAddToPlan(unit.UnitIdentity);
            // This is zero when the unit has no questions.
            unit.QuestionCount = GetUnitQuestionCount(unit.UnitIdentity);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddQuestion(KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Question question)
        {
            // As with books, only a missing identity gets a new GUID.
            if (string.IsNullOrEmpty(question.QuestionIdentity))
            {
                question.QuestionIdentity = Guid.NewGuid().ToString();
            }

            IUhDb.Add(question);
            Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Question GetQuestionByQuestionIdentity(string questionIdentity)
        {
            // Gives null when no question has this identity.
            return IUhDb.Questions.FirstOrDefault(p => p.QuestionIdentity == questionIdentity);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteQuestionByQuestionIdentity(string questionIdentity)
        {
            // An identity that matches nothing deletes no rows, but Save is still called.
            IUhDb.Delete(IUhDb.Questions.Where(p => p.QuestionIdentity == questionIdentity));
            Save();
        }

        /// <summary>
        /// This is internal, unlike GetUnitByUnitIdentity, so only this assembly can call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Unit GetUnit(string unitIdentity)
        {
            // Gives null when no unit has this identity.
            return IUhDb.Units.FirstOrDefault(p => p.UnitIdentity == unitIdentity);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BookBiz() { }
    }
}
