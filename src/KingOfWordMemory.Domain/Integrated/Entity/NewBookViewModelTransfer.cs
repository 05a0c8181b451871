/*
 * Pairs a form mode with a book identity string.
 */
namespace KingOfWordMemory.Domain.Integrated.Entity
{
	public class NewBookViewModelTransfer
	{
		public EFormMode FormMode
		{
			get;
			set;
		}

		public string BookIdentity
		{
			get;
			set;
		}
	}
}
