/*
 * Declares an empty argument type with no members, so its instances carry no data.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public class PreWordLineFinishedCommandArgs
    {

    }
}
