/*
 * Carries book, unit and question identities plus a form mode, with no checks between them.
 */
namespace KingOfWordMemory.Domain.Integrated.Entity
{
	public class NewQuestionViewModelTransfer
	{
		public string BookIdentity
		{
			get;
			set;
		}

		public string UnitIdentity
		{
			get;
			set;
		}

		public EFormMode FormMode
		{
			get;
			set;
		}

		public string QuestionIdentity
		{
			get;
			set;
		}
	}
}
