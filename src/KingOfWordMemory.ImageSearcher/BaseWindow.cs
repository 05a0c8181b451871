/*
 * Broadcasts the window's state through the MvvmLight default Messenger as a dictionary whose
 * windowState key holds the state name, so every recipient registered for that dictionary type
 * learns of it. Only Minimized and Maximized are sent; returning to Normal sends nothing.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using KingOfWordMemory.Common.Custom;
using KingOfWordMemory.Control.ViewModel;


namespace KingOfWordMemory.ImageSearcher
{
    public class BaseWindow : KingOfWordMemory.Control.WindowBase
    {
        public BaseWindow():base()
        {
            StateChanged += BaseWindow_StateChanged;
        }

        void BaseWindow_StateChanged(object sender, System.EventArgs e)
        {
            if (this.WindowState == System.Windows.WindowState.Minimized)
            {
                var dic = new Dictionary<string, string>();
                dic.Add("windowState", System.Windows.WindowState.Minimized.ToString());
                Messenger.Default.Send<Dictionary<string, string>>(dic);
                // MinTimer comes from WindowBase; each minimize sets its interval to 150 and
                // starts it again.
                MinTimer.Interval = 150;
                MinTimer.Start();
            }
            if (this.WindowState == System.Windows.WindowState.Maximized)
            {
                var dic = new Dictionary<string, string>();
                dic.Add("windowState", System.Windows.WindowState.Maximized.ToString());
                Messenger.Default.Send<Dictionary<string, string>>(dic);
            }
        }
    }
}
