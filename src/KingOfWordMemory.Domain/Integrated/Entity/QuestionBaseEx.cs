/*
 * Extends QuestionBase with one extra plan identity string, kept in a private field that the
 * property stores and returns unchanged, with no validation or change notification.
 */
using KingOfWordMemory.Tool;
using GalaSoft.MvvmLight;
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
    public class QuestionBaseEx : QuestionBase
    {
        #region Fields

        private string _PlanIdentity;

        #endregion

        #region Properties

        public string PlanIdentity
        {
            get { return this._PlanIdentity; }
            set { this._PlanIdentity = value; }
        }
        #endregion
    }
}
