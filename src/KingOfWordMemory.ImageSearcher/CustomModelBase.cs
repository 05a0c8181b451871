/*
 * Common base for the bindable models, adding nothing to ObservableObject.
 */
namespace KingOfWordMemory.ImageSearcher
{
    public class CustomModelBase : GalaSoft.MvvmLight.ObservableObject
    {

    }
}
