/*
 * Bundles a collection of plan results with a plan identity and a selected date; the
 * ObservableCollection raises change events when items are added or removed.
 */
using System;
using KingOfWordMemory.Domain.Integrated.Entity;
using System.Collections.ObjectModel;

namespace KingOfWordMemory.Domain.Entity
{
    public class PriorityPlanTransfer
    {
        public ObservableCollection<PlanResult> PlanItemResults { get; set; }
        public string PlanIdentity { get; set; }
        public DateTime SelectedDate { get; set; }
    }
}
