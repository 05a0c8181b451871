/*
 * Carries a selected date, a plan identity and a learn-entrance type. SelectedDate is
 * DateTime.MinValue until assigned.
 */
using System;
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
	public class MemoryFilterSystemStepOneTransfer
	{
		public DateTime SelectedDate
		{
			get;
			set;
		}

		public string PlanIdentity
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
