/*
 * Carries book and unit identities plus a form mode, unvalidated.
 */
namespace KingOfWordMemory.Domain.Integrated.Entity
{
	public class NewUnitViewModelTransfer
	{
		public string BookIdentity
		{
			get;
			set;
		}

		public EFormMode FormMode
		{
			get;
			set;
		}

		public string UnitIdentity
		{
			get;
			set;
		}
	}
}
