using System;

namespace KingOfWordMemory.Domain.Entity
{
    public class PlanMemoryLevelHistory : GalaSoft.MvvmLight.ObservableObject
    {
        private decimal _MemoryLevel;

        public decimal MemoryLevel
        {
            get { return _MemoryLevel; }
            set { _MemoryLevel = value; }
        }

        /// <summary>
        /// If never set, this stays DateTime.MinValue and would plot at the far left of a time
        /// axis.
        /// </summary>
        private DateTime _CreateDate;

        public DateTime CreateDate
        {
            get { return _CreateDate; }
            set { _CreateDate = value; }
        }

        private decimal _RealMemoryLevelMemoryLevel;

        /// <summary>
        /// Kept apart from MemoryLevel; the setters copy values as given, with no rounding or range
        /// check.
        /// </summary>
        public decimal RealMemoryLevel
        {
            get { return _RealMemoryLevelMemoryLevel; }
            set { _RealMemoryLevelMemoryLevel = value; }
        }

    }
}
