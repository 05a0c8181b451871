/*
 * Holds one found image for binding: its path, its name and its current border brush, each raising
 * change notices through the inherited Set. The white and silver brushes are static, so every
 * instance shares them, and they are read-only so a view can copy either into
 * ImageBorderBackground.
 */
using System.Windows.Media;

namespace KingOfWordMemory.ImageSearcher
{
    public class BaiduImage : CustomModelBase
    {
        static Brush _DefaultImageBorderBackground = new SolidColorBrush(Colors.White);
        static Brush _ActivatedImageBorderBackground = new SolidColorBrush(Colors.Silver);
        Brush _ImageBorderBackground;

        string _ImagePath;
        string _ImageName;
        public string ImagePath
        {
            get { return _ImagePath; }
            set { Set(ref _ImagePath, value); }
        }

        public string ImageName
        {
            get { return _ImageName; }
            set { Set(ref _ImageName, value); }
        }

        public Brush DefaultImageBorderBackground
        {
            get { return _DefaultImageBorderBackground; }
        }
        public Brush ActivatedImageBorderBackground
        {
            get { return _ActivatedImageBorderBackground; }
        }
        public Brush ImageBorderBackground
        {
            get { return _ImageBorderBackground; }

            set { Set(ref _ImageBorderBackground, value); }

        }
    }
}
