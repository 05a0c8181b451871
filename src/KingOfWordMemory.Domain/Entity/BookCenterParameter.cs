/*
 * Carries one grade identity string, with no validation or default.
 */
namespace KingOfWordMemory.Domain.Entity
{
	public class BookCenterParameter
	{
		/// <remarks>年级</remarks>
		public string GradeIdentity
		{
			get;
			set;
		}
	}
}
