/*
 * Extends the integration Book with a display image and colour. Unlike the inherited properties,
 * these two setters raise no change notification.
 */
using System.Windows.Media;
using KingOfWordMemory.Domain.Integrated.IntegratedUserHistory;

namespace KingOfWordMemory.Domain.Entity
{
    public partial class BookEx : Integrated.IntegratedUserHistory.Book
    {
        private ImageSource _Image;
        public ImageSource Image
        {
            get { return _Image; }
            set { _Image = value; }
        }

        /// <summary>
        /// Until it is set, this holds default(Color), with all four channels zero, which is
        /// transparent black.
        /// </summary>
        private Color _BookColor;
        public Color BookColor
        {
            get { return _BookColor; }
            set { _BookColor = value; }
        }
    }
}
