/*
 * Holds only a grade name, which is null until set.
 */
namespace KingOfWordMemory.Domain.Integrated.Entity
{
	public class Grade
	{
		public string Name
		{
			get;
			set;
		}
	}
}
