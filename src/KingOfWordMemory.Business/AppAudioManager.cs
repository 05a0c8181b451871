/*
 * Empty manager type that only inherits AppBaseManager's static configuration accessors.
 */
namespace KingOfWordMemory.Business
{
    public class AppAudioManager : AppBaseManager
    {

    }

}
