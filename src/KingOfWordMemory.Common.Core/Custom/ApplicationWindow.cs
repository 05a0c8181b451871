using System.Linq;
using System.Windows;

namespace KingOfWordMemory.Common.Custom
{
    /// <summary>
    /// 应用程序的当前窗口，作为新打开窗口的 Owner。
    /// </summary>
    public static class ApplicationWindow
    {
        /// <summary>
        /// The application's active window, else its main window; null outside a WPF application.
        /// </summary>
        public static Window CurrentWindow
        {
            get
            {
                if (Application.Current == null) return null;
                return Application.Current.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive)
                    ?? Application.Current.MainWindow;
            }
        }
    }
}
