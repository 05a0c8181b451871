/*
 * Hands out one shared ImageViewerViewModel from SimpleIoc. Each constructor points the service
 * locator at SimpleIoc.Default and registers the type only when missing, so building many locators
 * is harmless. Main returns the same instance until Cleanup unregisters it.
 */
using GalaSoft.MvvmLight.Ioc;
using CommonServiceLocator;

namespace KingOfWordMemory.ImageSearcher.ViewModel
{
    public class ViewModelLocator
    {
        public ViewModelLocator()
        {
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            if (!SimpleIoc.Default.IsRegistered<ImageViewerViewModel>())
            {
                SimpleIoc.Default.Register<ImageViewerViewModel>();
            }
        }
        public ImageViewerViewModel Main
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ImageViewerViewModel>();
            }

        }

        /// <summary>
        /// Drops the shared view model, so the next window gets a new one.
        /// </summary>
        public static void Cleanup()
        {
            SimpleIoc.Default.Unregister<ImageViewerViewModel>();
        }
    }
}
