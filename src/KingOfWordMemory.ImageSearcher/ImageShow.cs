using System;
using System.ComponentModel;
using System.Windows.Media;

namespace KingOfWordMemory.ImageSearcher
{
    /// <summary>
    /// 详情面板显示的图片；视图绑定 (local:ImageShow.Source)。
    /// </summary>
    public static class ImageShow
    {
        static ImageSource _Source;

        /// <summary>
        /// WPF binds static properties through an event with exactly this name and signature.
        /// Renaming it stops views from updating.
        /// </summary>
        public static event EventHandler<PropertyChangedEventArgs> StaticPropertyChanged;

        public static ImageSource Source
        {
            get { return _Source; }
            set
            {
                _Source = value;
                // Raised even when the same image is set again.
                if (StaticPropertyChanged != null) StaticPropertyChanged(null, new PropertyChangedEventArgs("Source"));
            }
        }
    }
}
