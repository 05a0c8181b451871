using KingOfWordMemory.Domain.UserHistory;
using System.Collections.ObjectModel;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 记忆级别结果
    /// </summary>
    public class MemoryLevelResult
    {
        /// <summary>
        /// Both collections stay null until assigned, so readers must check for null before binding
        /// or iterating.
        /// </summary>
        private  ObservableCollection<PlanMemoryLevelHistory>  _MemoryLevelItems;

        public ObservableCollection<PlanMemoryLevelHistory> MemoryLevelItems
        {
            get { return _MemoryLevelItems; }
            // Replacing the collection swaps the instance; anyone watching the old collection sees
            // none of the new items.
            set { _MemoryLevelItems = value; }
        }

        private ObservableCollection<PlanMemoryLevelHistory> _LearnTimeItems;

        /// <summary>
        /// Holds the same item type as MemoryLevelItems but as a separate series, so the two lists
        /// are filled independently.
        /// </summary>
        public ObservableCollection<PlanMemoryLevelHistory> LearnTimeItems
        {
            get { return _LearnTimeItems; }
            set { _LearnTimeItems = value; }
        }
    }
}
