/*
 * Pairs an organization name with a flag marking whether it publishes.
 */
namespace KingOfWordMemory.Domain.Entity
{
	public class Organization
	{
		/// <remarks>机构/培训班标识</remarks>
		public string Name
		{
			get;
			set;
		}

		/// <remarks>是否是出版机构</remarks>
		public bool IsPublisher
		{
			get;
			set;
		}
	}
}
