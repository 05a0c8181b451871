/*
 * Carries a plan identity, a selected date and a learn-entrance type. The date is
 * DateTime.MinValue until set.
 */
using System;
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
	public class MemoryFilterSystemTransfer
	{
		public string PlanIdentity
		{
			get;
			set;
		}

		public DateTime SelectedDate
		{
			get;
			set;
		}

		public ELearnEntranceType LearnEntranceType
		{
			get;
			set;
		}
	}
}
