/*
 * Derives from Question and adds nothing, so it holds exactly the same data.
 */
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;

namespace KingOfWordMemory.Domain.Integrated.Entity
{
    public class QuestionEx : Question
    {
    }
}
