/*
 * Flat record of a plan's identity, name, status, mode and word count, plus its unit and book
 * identities, with no checks.
 */
namespace KingOfWordMemory.Domain.Entity
{
	public class PlanEx
	{
		public string PlanIdentity
		{
			get;
			set;
		}

		public long Status
		{
			get;
			set;
		}

		public long Mode
		{
			get;
			set;
		}

		public string PlanName
		{
			get;
			set;
		}

		public long WordCount
		{
			get;
			set;
		}

		public string UnitIdentity
		{
			get;
			set;
		}

		/// <remarks>对应 教材</remarks>
		public string BookIdentity
		{
			get;
			set;
		}
	}
}
