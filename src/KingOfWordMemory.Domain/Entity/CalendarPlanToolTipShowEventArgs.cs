/*
 * Event data for showing or hiding the calendar plan tooltip. It carries a title, a visibility and
 * four independent counts. No property validates or derives another; each is a plain stored value.
 */
using System;
using System.Windows;

namespace KingOfWordMemory.Domain.Entity
{
    public class CalendarPlanToolTipShowEventArgs : EventArgs
    {
        /// <summary>
        /// All counts are int and start at 0. The class does not compute WordCount or PlanCount
        /// from RepetitionCount and NewCount; callers set each one themselves.
        /// </summary>
        private int _WordCount;
        public int WordCount
        {
            get { return _WordCount; }
            set { _WordCount = value; }
        }

        private int _PlanCount;
        public int PlanCount
        {
            get { return _PlanCount; }
            set { _PlanCount = value; }
        }

        private string _CalendarPlanToolTipTitle;
        public string CalendarPlanToolTipTitle
        {
            get { return _CalendarPlanToolTipTitle; }
            set { _CalendarPlanToolTipTitle = value; }
        }

        /// <summary>
        /// Visibility.Visible is the enum's zero value, so a freshly created args object means
        /// "visible" until this is set to Hidden or Collapsed.
        /// </summary>
        private Visibility _CalendarPlanToolTipVisibility;
        public Visibility CalendarPlanToolTipVisibility
        {
            get { return _CalendarPlanToolTipVisibility; }
            set { _CalendarPlanToolTipVisibility = value; }
        }

        private int _RepetitionCount;
        /// <summary>
        /// 复习数
        /// </summary>
        public int RepetitionCount
        {
            get { return _RepetitionCount; }
            set { _RepetitionCount = value; }
        }

        private int _NewCount;
        /// <summary>
        /// 新记数
        /// </summary>
        public int NewCount
        {
            get { return _NewCount; }
            set { _NewCount = value; }
        }
    }
}
