// Plain stand-in for FirstFloor.ModernUI's ModernDialog (a styled WPF dialog library that is not
// served): ShowMessage shows WPF's own MessageBox instead of the styled window.
namespace FirstFloor.ModernUI.Windows.Controls
{
    using System.Windows;

    public class ModernDialog
    {
        /// <summary>
        /// Shows the message and blocks until it is closed; returns the button that closed it.
        /// </summary>
        public static MessageBoxResult ShowMessage(string text, string title, MessageBoxButton button, Window owner = null)
        {
            return owner == null
                ? MessageBox.Show(text, title, button)
                : MessageBox.Show(owner, text, title, button);
        }
    }
}
