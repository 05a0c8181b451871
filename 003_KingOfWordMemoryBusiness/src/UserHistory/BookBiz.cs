using System.Runtime.CompilerServices;
using System.Collections.Generic;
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
        public void AddBook(KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Book book) { }

        /// <summary>
        /// The query parameter filters which books come back as BookEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<KingOfWordMemory.Domain.Entity.BookEx> GetBooks(KingOfWordMemory.Domain.Entity.BookQueryParameter bookQueryParameter) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HasBook() { return true; }

        /// <summary>
        /// Books are found by their identity string, not by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteBookByBookIdentity(string bookIdentity) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Book GetBook(string bookIdentity) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<Grade> Grades() { return null; }

        /// <summary>
        /// Units come back as UnitEx, which holds more than the stored Unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<KingOfWordMemory.Domain.Entity.UnitEx> GetUnits(string bookIdentitiy) { return null; }

        /// <summary>
        /// This is private, so only this class checks whether a unit is already in a plan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool GetIsAlreadyAddToPlan(string unitIdentity) { return true; }

        /// <summary>
        /// The count is an int per unit and is read only inside this class.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetUnitQuestionCount(string unitIdentity) { return 0; }

        /// <summary>
        /// A unit is added under an existing book, found by the book's identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddUnit(string bookIdentity, string unitName) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Unit GetUnitByUnitIdentity(string unitIdentity) { return null; }

        /// <summary>
        /// This returns a string that describes the unit.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUnitInfo(string unitIdentitiy) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetBookInfo(string bookIdentitiy) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteUnitByUnitIdentity(string unitIdentity) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<QuestionEx> GetQuestionsByUnitIdentity(string unitIdentity) { return null; }

        /// <summary>
        /// This is private and fills in the derived fields of a UnitEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FillUnit(KingOfWordMemory.Domain.Entity.UnitEx unit) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddQuestion(KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Question question) { }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Question GetQuestionByQuestionIdentity(string questionIdentity) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeleteQuestionByQuestionIdentity(string questionIdentity) { }

        /// <summary>
        /// This is internal, unlike GetUnitByUnitIdentity, so only this assembly can call it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal KingOfWordMemory.Domain.Integrated.IntegratedUserHistory.Unit GetUnit(string unitIdentity) { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BookBiz() { }
    }
}
