/*
 * Two flags for an update check result, both false by default.
 */
namespace KingOfWordMemory.Domain.Entity
{
	public class CheckMainAppHasUpdateResult
	{
		public bool IsForcedUpdate
		{
			get;
			set;
		}

		public bool HasUpdate
		{
			get;
			set;
		}
	}
}
