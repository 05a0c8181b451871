/*
 * Shows ModernUI message dialogs from a ModernDialogInfo holding text, title, buttons and owner;
 * ShowMessage passes these to ModernDialog.ShowMessage and returns the button result.
 */
namespace KingOfWordMemory.Common
{
    using System.Windows;

    using FirstFloor.ModernUI.Windows.Controls;



    public class ModernDialogHelper
    {
        #region 不要引用

        /// <summary>
        /// Makes the same ModernDialog.ShowMessage call as ShowMessage and discards its result,
        /// returning only after that call returns.
        /// </summary>
        public static void ShowMessageAsyn(ModernDialogInfo info)
        {
            ModernDialog.ShowMessage(info.Text, info.Title, info.MessageBoxButton, info.Owner);
        }

        #endregion

        public static MessageBoxResult ShowMessage(ModernDialogInfo info)
        {
            return ModernDialog.ShowMessage(info.Text, info.Title, info.MessageBoxButton, info.Owner);        
        }
    }

    public class ModernDialogInfo
    {
        private string _Text;
        private string _Title;
        private int _Size;
        private MessageBoxButton _MessageBoxButton;
        private Window _Owner;

        public string Text { get => _Text; set => _Text = value; }

        public string Title { get => _Title; set => _Title = value; }

        /// <summary>
        /// Neither helper passes Size to the dialog.
        /// </summary>
        public int Size { get => _Size; set => _Size = value; }

        public MessageBoxButton MessageBoxButton { get => _MessageBoxButton; set => _MessageBoxButton = value; }
        public Window Owner { get => _Owner; set => _Owner = value; }
    }
}
