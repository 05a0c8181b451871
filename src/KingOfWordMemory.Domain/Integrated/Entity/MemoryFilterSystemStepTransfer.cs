/*
 * Carries a selected date, the current question line, a learn-entrance type and a percentage.
 * Percent has no range check here.
 */
using System;
using KingOfWordMemory.Domain.Enum;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
	public class MemoryFilterSystemStepTransfer
	{
		public DateTime SelectedDate
		{
			get;
			set;
		}

		public QuestionLine CurrentWordLine
		{
			get;
			set;
		}

		public ELearnEntranceType LearnEntranceType
		{
			get;
			set;
		}

		public double Percent
		{
			get;
			set;
		}
	}
}
