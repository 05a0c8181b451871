using KingOfWordMemory.ImageSearcher.View;
using KingOfWordMemory.ImageSearcher.ViewModel;

namespace KingOfWordMemory.ImageSearcher
{
    /// <summary>
    /// 当前打开的图片窗口；ImageViewer(word) 把自己设为 Current，DestoryWindow 释放它和它的视图模型。
    /// </summary>
    public static class WindowOpener
    {
        public static ImageViewer Current { get; set; }

        public static void DestoryWindow()
        {
            // Only drops the reference. The window itself is not closed here.
            Current = null;
            ViewModelLocator.Cleanup();
        }
    }
}
