/*
 * Declares an interface whose implementers expose a word name that callers can read and assign.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public interface IEvaluationWord
    {
        string WordName { get; set; }
    }
}
